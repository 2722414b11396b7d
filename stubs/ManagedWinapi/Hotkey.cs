// Stand-in for ManagedWinapi.Hotkey, the global hotkey of the ManagedWinapi library, which no
// package registry serves. There are no global hotkeys here: an enabled hotkey watches the key
// messages of the program's message loop and raises HotkeyPressed when its key is pressed with
// exactly its Alt, Ctrl and Shift modifiers while a window of the program has focus.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ManagedWinapi
{
    public class Hotkey : Component, IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
        private bool _enabled;

        public Hotkey(IContainer container, string name)
        {
            container.Add(this, name);
        }

        public event EventHandler HotkeyPressed;

        public Keys KeyCode { get; set; }
        public bool Alt { get; set; }
        public bool Ctrl { get; set; }
        public bool Shift { get; set; }
        public bool WindowsKey { get; set; }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (value == _enabled)
                    return;
                _enabled = value;
                if (value)
                    Application.AddMessageFilter(this);
                else
                    Application.RemoveMessageFilter(this);
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
                return false;
            Keys modifiers = (Alt ? Keys.Alt : Keys.None) | (Ctrl ? Keys.Control : Keys.None) | (Shift ? Keys.Shift : Keys.None);
            if (((Keys)(int)m.WParam & Keys.KeyCode) != KeyCode || Control.ModifierKeys != modifiers)
                return false;
            HotkeyPressed?.Invoke(this, EventArgs.Empty);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            Enabled = false;
            base.Dispose(disposing);
        }
    }
}
