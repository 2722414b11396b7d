// Stand-in for ManagedWinapi.HotkeyControl, the hotkey entry box of the ManagedWinapi library,
// which no package registry serves: a text box that takes the key combination pressed in it and
// shows it.
using System.Windows.Forms;

namespace ManagedWinapi
{
    public class HotkeyControl : TextBox
    {
        private Keys _hotkey, _hotkeyModifiers;

        public HotkeyControl()
        {
            ShortcutsEnabled = false;
            ShowKeys();
        }

        public Keys Hotkey { get { return _hotkey; } set { _hotkey = value; ShowKeys(); } }
        public Keys HotkeyModifiers { get { return _hotkeyModifiers; } set { _hotkeyModifiers = value; ShowKeys(); } }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
            Keys key = e.KeyCode;
            _hotkey = key == Keys.ShiftKey || key == Keys.ControlKey || key == Keys.Menu ? Keys.None : key;
            HotkeyModifiers = e.Modifiers;
        }

        private void ShowKeys()
        {
            Text = _hotkey == Keys.None && _hotkeyModifiers == Keys.None ? "None" : new KeysConverter().ConvertToString(_hotkeyModifiers | _hotkey);
        }
    }
}
