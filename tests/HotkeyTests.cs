/*
 * Round-trips hotkeys through HotKeyWrapper's save lines and checks that a loaded hotkey turns a
 * key-down message into its command event. Loading fills a HotKeyContainer passed by ref, and each
 * test calls ClearKeys on the container it loaded.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using ManagedWinapi;
using OnlineRadioTuner.Hotkeys;
using Xunit;

namespace OnlineRadioTuner.Tests
{
    public class HotkeyTests
    {
        [Fact]
        public void SavedHotkeysAreLoadedBackWithTheirKeysAndModifiers()
        {
            HotKeyContainer saved = new HotKeyContainer();
            Hotkey play = new Hotkey(saved, "Play");
            play.KeyCode = Keys.P;
            play.Ctrl = true;
            play.Shift = true;
            play.WindowsKey = true;
            play.Enabled = true;
            Hotkey mute = new Hotkey(saved, "Mute");
            mute.KeyCode = Keys.F7;
            mute.Alt = true;
            HotKeyWrapper wrapper = new HotKeyWrapper();
            // GetHotKeysForSave turns the container into the lines that LoadHotkeys reads back
            // below.
            StringCollection lines = wrapper.GetHotKeysForSave(saved);

            HotKeyContainer loaded = new HotKeyContainer();
            wrapper.LoadHotkeys(lines, ref loaded);
            Hotkey h = (Hotkey)loaded.Components["Play"];
            // Play keeps Ctrl, Shift, Windows and Enabled; Mute was never enabled, so it loads
            // disabled with only Alt.
            Assert.Equal(new object[] { Keys.P, false, true, true, true, true }, new object[] { h.KeyCode, h.Alt, h.Ctrl, h.Shift, h.WindowsKey, h.Enabled });
            h = (Hotkey)loaded.Components["Mute"];
            Assert.Equal(new object[] { Keys.F7, true, false, false, false, false }, new object[] { h.KeyCode, h.Alt, h.Ctrl, h.Shift, h.WindowsKey, h.Enabled });

            // The options' hotkey box shows each command's own modifiers, whatever it showed before.
            HotkeyControl box = new HotkeyControl();
            wrapper.SetHotkeyControl(ref box, "Play", ref loaded);
            // Showing Mute after Play must drop Play's Ctrl, Shift and Windows modifiers, leaving
            // only Alt.
            wrapper.SetHotkeyControl(ref box, "Mute", ref loaded);
            Assert.Equal(new object[] { Keys.F7, Keys.Alt }, new object[] { box.Hotkey, box.HotkeyModifiers });
            loaded.ClearKeys();
        }

        [Fact]
        public void PressedHotkeyRaisesItsCommand()
        {
            HotKeyContainer container = new HotKeyContainer();
            HotKeyWrapper wrapper = new HotKeyWrapper();
            // This line binds ToggleMute to the key that the message below carries, Keys.F7.
            wrapper.LoadHotkeys(new StringCollection { "ToggleMute|True|118|False|False|False|False|" }, ref container);
            CommandEventArgs.Commands? command = null;
            wrapper.CommandEvent += (s, e) => command = e.Command;

            using (Form form = new Form())
            {
                // The message loop hands each message to the filters before the focused window.
                Message key = Message.Create(form.Handle, 0x100, (IntPtr)Keys.F7, IntPtr.Zero);
                // FilterMessage returns true once a message filter has consumed the message, so
                // true means the hotkey caught it.
                Assert.True(Application.FilterMessage(ref key));
            }
            container.ClearKeys();
            // The event has already set command by the time FilterMessage returns, so it can be
            // checked after the keys are cleared.
            Assert.Equal(CommandEventArgs.Commands.ToggleMute, command);
        }
    }
}
