using ManagedWinapi;
using System;
using System.Collections.Specialized;
using System.Text;
using System.Windows.Forms;
namespace OnlineRadioTuner.Hotkeys
{
    /// <summary>
    /// Connects ManagedWinapi hotkeys held in a HotKeyContainer to player commands. Each hotkey's
    /// site name must match a Commands member, or its presses are ignored.
    /// </summary>
    public class HotKeyWrapper
    {
        /// <summary>
        /// Raised when a registered hotkey is pressed.
        /// </summary>
        public event EventHandler<CommandEventArgs> CommandEvent;
        protected virtual void OnCommandEvent(CommandEventArgs e)
        {
            EventHandler<CommandEventArgs> cevent;
            // Copy to a local so a listener removed between the null check and the call cannot
            // cause a NullReferenceException.
            cevent = CommandEvent;

            if (cevent != null)
            {
                cevent(this, e);
            }
        }

        public HotKeyWrapper()
        {

        }

        /// <summary>
        /// Writes one line per hotkey as name|enabled|keycode|alt|ctrl|shift|windows| with a
        /// trailing separator, e.g. "Play|True|80|False|True|False|False|".
        /// </summary>
        public StringCollection GetHotKeysForSave(HotKeyContainer hkContainer)
        {
            System.ComponentModel.ComponentCollection hkComps = hkContainer.Components;
            StringCollection HotKeysColl = new StringCollection();
            foreach (System.ComponentModel.Component comp in hkComps)
            {
                // convert to a hotkey obj
                ManagedWinapi.Hotkey h = (ManagedWinapi.Hotkey)comp;

                StringBuilder sbLine = new StringBuilder();
                sbLine.Append(comp.Site.Name);
                sbLine.Append("|");// command name
                sbLine.Append(h.Enabled.ToString());
                sbLine.Append("|");//  enabled
                sbLine.Append(Convert.ToInt32(h.KeyCode));
                sbLine.Append("|"); // keycode
                sbLine.Append(h.Alt.ToString());
                sbLine.Append("|");// alt
                sbLine.Append(h.Ctrl.ToString());
                sbLine.Append("|");  //ctrl
                sbLine.Append(h.Shift.ToString());
                sbLine.Append("|");// shift
                sbLine.Append(h.WindowsKey.ToString());
                sbLine.Append("|");  // windows key
                HotKeysColl.Add(sbLine.ToString());

                // Each hotkey is disposed once its line is written, so the container's hotkeys
                // should not be used after saving.
                comp.Dispose();


            }

            return HotKeysColl;
        }

        public void LoadHotkeys(StringCollection HotKeysColl, ref HotKeyContainer hkContainer)
        {
            if (HotKeysColl == null)
                return; // no hotkeys


            foreach (string line in HotKeysColl)
            {
                // Fields are read by position in the order GetHotKeysForSave writes them. A line
                // with fewer than seven fields throws IndexOutOfRangeException, and a non-boolean
                // flag throws FormatException.
                string[] parts = line.Split('|');

                // parts[0] is the command name, which h_HotkeyPressed parses back into a Commands
                // value.
                ManagedWinapi.Hotkey h = new ManagedWinapi.Hotkey(hkContainer, parts[0]);
                // now set the rest of the properties from the saved line
                h.Enabled = Convert.ToBoolean(parts[1]);
                // The key is stored as its integer value, so it is cast straight back to Keys.
                h.KeyCode = (System.Windows.Forms.Keys)Convert.ToInt32(parts[2]);
                // now set each modifier key
                h.Alt = Convert.ToBoolean(parts[3]);
                h.Ctrl = Convert.ToBoolean(parts[4]);
                h.Shift = Convert.ToBoolean(parts[5]);
                h.WindowsKey = Convert.ToBoolean(parts[6]);
                h.HotkeyPressed += new EventHandler(h_HotkeyPressed);

            }
        }

        public void ClearHotKeys(ref HotKeyContainer hkContainer)
        {
            hkContainer.ClearKeys();
        }

        void h_HotkeyPressed(object sender, EventArgs e)
        {
            CommandEventArgs arg = new CommandEventArgs();

            ManagedWinapi.Hotkey hk;
            hk = (ManagedWinapi.Hotkey)sender;
            try
            {
                // Enum.Parse is case-sensitive and throws for a name outside Commands. The catch
                // drops such presses; an exception thrown by a CommandEvent listener is not caught.
                arg.Command = (CommandEventArgs.Commands)Enum.Parse(typeof(CommandEventArgs.Commands), hk.Site.Name);
            }
            catch (ArgumentException) { return; }
            OnCommandEvent(arg);


        }

        /// <summary>
        /// Shows the hotkey stored under cmdName in hkControl, or clears the control when none
        /// exists. The control's modifiers are replaced by the hotkey's.
        /// </summary>
        public void SetHotkeyControl(ref HotkeyControl hkControl, string cmdName, ref HotKeyContainer hkContainer)
        {

            System.ComponentModel.ComponentCollection hkComps = hkContainer.Components;

            // The ComponentCollection name indexer returns null when no component has that name.
            ManagedWinapi.Hotkey h = (ManagedWinapi.Hotkey)hkComps[cmdName];
            if (h != null)
            {
                hkControl.Hotkey = h.KeyCode;
                // set the modifiers of the hotkey ctrl
                hkControl.HotkeyModifiers = System.Windows.Forms.Keys.None;
                if (h.Alt == true)
                    hkControl.HotkeyModifiers = hkControl.HotkeyModifiers | (System.Windows.Forms.Keys.Alt);
                if (h.Ctrl == true)
                    hkControl.HotkeyModifiers = hkControl.HotkeyModifiers | (System.Windows.Forms.Keys.Control);
                if (h.Shift == true)
                    hkControl.HotkeyModifiers = hkControl.HotkeyModifiers | (System.Windows.Forms.Keys.Shift);
            }
            else
            {
                hkControl.Hotkey = System.Windows.Forms.Keys.None;
                hkControl.HotkeyModifiers = System.Windows.Forms.Keys.None;
            }
        }
    }

    [System.Reflection.Obfuscation(Exclude = true)] 
    public class CommandEventArgs : EventArgs
    {
        [System.Reflection.Obfuscation(Exclude = true)] 
        public enum Commands
        {
            Stop, Play, Pause, Record, StopRecord, StartRecordAtNextTrack, StopRecordAtNextTrack,
            NextPlaylistItem, PrevPlaylistItem, QuickFavorite1, QuickFavorite2, QuickFavorite3, QuickFavorite4,
            QuickFavorite5, Mute, UnMute, ToggleMute, VolumeUp, VolumeDown, Quit
        }

        CommandEventArgs.Commands _Command;

        public CommandEventArgs.Commands Command
        {
            get { return _Command; }
            set { _Command = value; }
        }
    }
}
