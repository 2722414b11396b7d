/*
 * Drives the Options dialog through its own buttons and checks what reaches the saved settings and
 * the recording-profile store. Run opens the dialog modally and makes every click from the Shown
 * handler, because ShowDialog returns only after the last click closes the form. It then reloads
 * the settings, so later asserts read what was saved and not what the form left in memory.
 */
using System.IO;
using System.Windows.Forms;
using CyraVo;
using CyraVo.OnlineRadioTuner.Common;
using CyraVo.Scheduling;
using OnlineRadioTuner.Hotkeys;
using OnlineRadioTuner.Properties;
using Xunit;

namespace OnlineRadioTuner.Tests
{
    public class OptionsTests
    {
        /// <summary>
        /// proxy is typed into the address box, and button names the control that ends the dialog,
        /// so the caller chooses between keeping and discarding the changes.
        /// </summary>
        private static void Run(string proxy, string button)
        {
            using (RecordingWrapper scheduler = new RecordingWrapper())
            using (FormOptions frm = new FormOptions(new HotKeyWrapper(), new HotKeyContainer(), scheduler))
            {
                frm.Shown += delegate
                {
                    frm.Controls.Find("txtProxyAddress", true)[0].Text = proxy;
                    // A button clicks only when it can be seen: the profiles' page is shown first.
                    ((TabControl)frm.Controls[0]).SelectedIndex = 1;
                    ((ComboBox)frm.Controls.Find("cboProfileType", true)[0]).SelectedIndex = 3;
                    ((Button)frm.Controls.Find("btnAddProfile", true)[0]).PerformClick();
                    ((Button)frm.Controls.Find(button, true)[0]).PerformClick();
                };
                frm.ShowDialog();
            }
            Settings.Default.Reload();
        }

        [Fact]
        public void OkSavesTheNewProfileAndTheSettingsAndCancelSavesNeither()
        {
            // With no profile file the store starts empty, so the profile added with type index 3
            // is the only one and takes the first generated name, which the test expects to be an
            // AAC encoder.
            File.Delete(Utilities.GetStoreFolder() + @"\RecordingProfiles.xml");
            Run("127.0.0.1:3128", "btnOk");
            Assert.Equal("127.0.0.1:3128", Settings.Default.ProxyAddress);
            Assert.IsType<MyFAACEncoder>(new EncoderHandler().GetByName("AAC profile 1"));

            // This Cancel follows another Add, yet the proxy must stay at the first value and the
            // store must hold only the one profile saved by Ok.
            Run("127.0.0.1:8080", "btnCancel");
            Assert.Equal("127.0.0.1:3128", Settings.Default.ProxyAddress);
            Assert.Equal(new[] { "AAC profile 1" }, new EncoderHandler().GetArray());
        }

        [Fact]
        public void PropertyGridLetsGoOfADeletedProfile()
        {
            using (RecordingWrapper scheduler = new RecordingWrapper())
            using (FormOptions frm = new FormOptions(new HotKeyWrapper(), new HotKeyContainer(), scheduler))
            {
                // Show returns at once, unlike ShowDialog, so the test can click and inspect the
                // open form directly.
                frm.Show();
                TabControl tabs = (TabControl)frm.Controls[0];
                tabs.SelectedIndex = 1;
                ((Button)frm.Controls.Find("btnAddProfile", true)[0]).PerformClick();
                // The property grid is the first control on the profiles' page: adding a profile
                // must select it there, and deleting it must clear the selection.
                PropertyGrid grid = (PropertyGrid)tabs.TabPages[1].Controls[0];
                Assert.NotNull(grid.SelectedObject);
                ((Button)frm.Controls.Find("btnDeleteProfile", true)[0]).PerformClick();
                Assert.Null(grid.SelectedObject);
            }
        }
    }
}
