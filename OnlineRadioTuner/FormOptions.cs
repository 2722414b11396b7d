/*
 * Builds the whole Options dialog in code: a General table bound to the user settings, a profile
 * list with a property grid over an EncoderHandler, one hotkey box per command, and a scheduler
 * page over the RecordingWrapper. Settings and hotkeys stay in the controls until btnOk_Click
 * writes them. Profile edits change the handler's list at once but are written only on OK. The
 * schedule list is copied in the constructor so that OnFormClosed can restore it on any close
 * except OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using CyraVo;
using CyraVo.OnlineRadioTuner.Common;
using CyraVo.Scheduling;
using ManagedWinapi;
using Microsoft.Win32;
using OnlineRadioTuner.Hotkeys;
using OnlineRadioTuner.Properties;

namespace OnlineRadioTuner
{
    /// <summary>
    /// Tools > Options: the user settings, recording profiles, hotkeys and scheduled recordings.
    /// OK saves them all; Cancel leaves the settings, profiles and hotkeys as they were and gives
    /// the scheduler back its list.
    /// </summary>
    public sealed class FormOptions : KryptonForm
    {
        /// <summary>
        /// Appended to the store folder, like the recording profiles' file.
        /// </summary>
        public const string SCHEDULEFILE = @"\Schedules.xml";

        /// <summary>
        /// This per-user registry key lists programs started at logon; a value under the product
        /// name means start with the system.
        /// </summary>
        private const string RUNKEY = @"Software\Microsoft\Windows\CurrentVersion\Run";

        private HotKeyWrapper hkWrapper;
        private HotKeyContainer hkContainer;
        private RecordingWrapper scheduler;
        /// <summary>
        /// A shallow copy, taken before the scheduler page is shown. OnFormClosed puts it back
        /// unless the dialog ended with OK.
        /// </summary>
        private ArrayList oldPatterns;
        private EncoderHandler encHandler = new EncoderHandler();
        private List<HotkeyControl> hkControls = new List<HotkeyControl>();
        private bool startWithSystem;

        private TextBox txtProxyAddress, txtProxyUserName, txtProxyPassword, txtUserAgent;
        private ComboBox cboUpdateProgram, cboUpdatePresets, cboProfileType;
        private CheckBox chkAlbumArt, chkStartWithSystem;
        private ListBox lstProfiles;
        private PropertyGrid propertyGridProfile;

        public FormOptions(HotKeyWrapper hkWrapper, HotKeyContainer hkContainer, RecordingWrapper scheduler)
        {
            this.hkWrapper = hkWrapper;
            this.hkContainer = hkContainer;
            this.scheduler = scheduler;
            oldPatterns = (ArrayList)scheduler.PatternList.Clone();
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(RUNKEY))
            {
                // The option counts as on when the Run key exists and has a value named after the
                // product; the value's contents are not checked.
                startWithSystem = rk != null && rk.GetValue(Application.ProductName) != null;
            }

            Settings sett = Settings.Default;
            TableLayoutPanel general = NewTable();
            txtProxyAddress = AddRow(general, "Proxy address:", new TextBox { Name = "txtProxyAddress", Text = sett.ProxyAddress });
            txtProxyUserName = AddRow(general, "Proxy user name:", new TextBox { Text = sett.ProxyUserName });
            txtProxyPassword = AddRow(general, "Proxy password:", new TextBox { Text = sett.ProxyPassword, UseSystemPasswordChar = true });
            txtUserAgent = AddRow(general, "User agent:", new TextBox { Text = sett.UserAgent });
            cboUpdateProgram = AddRow(general, "Check for program updates:", NewIntervalBox(sett.UpdateProgramInterval));
            cboUpdatePresets = AddRow(general, "Check for preset updates:", NewIntervalBox(sett.UpdatePresetsInterval));
            chkAlbumArt = AddRow(general, "", new CheckBox { Text = "Show album art", Checked = sett.EnableAlbumArt, AutoSize = true });
            chkStartWithSystem = AddRow(general, "", new CheckBox { Text = "Start with the system", Checked = startWithSystem, AutoSize = true });

            lstProfiles = new ListBox { Dock = DockStyle.Left, Width = 180, IntegralHeight = false };
            lstProfiles.SelectedIndexChanged += delegate
            {
                // List positions match encHandler.Profiles indexes one to one, because
                // FillProfiles adds one line per profile in order.
                propertyGridProfile.SelectedObject = lstProfiles.SelectedIndex < 0 ? null : encHandler.Profiles[lstProfiles.SelectedIndex];
            };
            propertyGridProfile = new PropertyGrid { Dock = DockStyle.Fill };
            // Rebuilds the list so that a changed name or default mark shows at once, keeping the
            // same index selected.
            propertyGridProfile.PropertyValueChanged += delegate { FillProfiles(lstProfiles.SelectedIndex); };
            cboProfileType = new ComboBox { Name = "cboProfileType", DropDownStyle = ComboBoxStyle.DropDownList, Width = 80 };
            cboProfileType.Items.AddRange(new object[] { "MP3", "OGG", "WMA", "AAC" });
            // The order must match the encoders array in btnAddProfile_Click: 0 MP3, 1 OGG, 2 WMA,
            // 3 AAC.
            cboProfileType.SelectedIndex = 0;
            FlowLayoutPanel profileButtons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            profileButtons.Controls.AddRange(new Control[] { cboProfileType, NewButton("Add", "btnAddProfile", btnAddProfile_Click),
                NewButton("Delete", "btnDeleteProfile", btnDeleteProfile_Click), NewButton("Set as default", "btnDefaultProfile", btnDefaultProfile_Click) });
            FillProfiles(-1);

            TableLayoutPanel hotkeys = NewTable();
            foreach (string cmd in Enum.GetNames(typeof(CommandEventArgs.Commands)))
            {
                HotkeyControl hkc = AddRow(hotkeys, cmd, new HotkeyControl { Name = cmd, Width = 200 });
                // The control's Name is the command name, and btnOk_Click later gives that name to
                // each new Hotkey.
                hkWrapper.SetHotkeyControl(ref hkc, cmd, ref this.hkContainer);
                hkControls.Add(hkc);
            }

            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.Add(NewPage("General", general));
            tabs.TabPages.Add(NewPage("Recording profiles", propertyGridProfile, lstProfiles, profileButtons));
            tabs.TabPages.Add(NewPage("Hotkeys", hotkeys));
            tabs.TabPages.Add(NewPage("Scheduler", new RecurrenceUI { RecList = scheduler, Dock = DockStyle.Fill }));

            KryptonButton btnOk = NewButton("OK", "btnOk", btnOk_Click);
            // The click closes the form as OK, so OnFormClosed keeps the edited schedule.
            btnOk.DialogResult = DialogResult.OK;
            KryptonButton btnCancel = NewButton("Cancel", "btnCancel", null);
            btnCancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOk });

            Controls.AddRange(new Control[] { tabs, buttons });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Text = "Options";
            ClientSize = new Size(580, 640);
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
        }

        private static TableLayoutPanel NewTable()
        {
            return new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Padding = new Padding(6) };
        }

        private static T AddRow<T>(TableLayoutPanel table, string label, T ctrl) where T : Control
        {
            // RowCount++ returns the old count, so each call fills the next empty row. On a fresh
            // table the first row is 0 and RowCount becomes 1.
            int row = table.RowCount++;
            table.Controls.Add(new KryptonLabel { Text = label, Anchor = AnchorStyles.Left }, 0, row);
            // Only text boxes and combo boxes are widened to 300; check boxes keep their AutoSize
            // width.
            if (ctrl is TextBox || ctrl is ComboBox)
                ctrl.Width = 300;
            table.Controls.Add(ctrl, 1, row);
            return ctrl;
        }

        private static ComboBox NewIntervalBox(UpdateCheckInterval value)
        {
            ComboBox cbo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            // Every UpdateCheckInterval value is added as a boxed enum. Setting SelectedItem then
            // matches the saved setting, and btnOk_Click can cast the selection back.
            foreach (object interval in Enum.GetValues(typeof(UpdateCheckInterval)))
                cbo.Items.Add(interval);
            cbo.SelectedItem = value;
            return cbo;
        }

        private static KryptonButton NewButton(string text, string name, EventHandler click)
        {
            KryptonButton btn = new KryptonButton { Name = name, AutoSize = true };
            btn.Values.Text = text;
            // A null click adds no handler. Cancel passes null and works only through its
            // DialogResult.
            btn.Click += click;
            return btn;
        }

        private static TabPage NewPage(string text, params Control[] controls)
        {
            TabPage page = new TabPage(text);
            page.Controls.AddRange(controls);
            return page;
        }

        private void FillProfiles(int selected)
        {
            lstProfiles.BeginUpdate();
            lstProfiles.Items.Clear();
            foreach (BaseEncoder enc in encHandler.Profiles)
                lstProfiles.Items.Add(enc.IsDefault ? enc.Name + " (default)" : enc.Name);
            lstProfiles.EndUpdate();
            // An index at or past the end clears the selection instead of throwing, and -1 clears
            // it too.
            lstProfiles.SelectedIndex = selected < lstProfiles.Items.Count ? selected : -1;
        }

        private void btnAddProfile_Click(object sender, EventArgs e)
        {
            // With three profiles and OGG chosen, the new name is "OGG profile 4".
            string name = string.Format("{0} profile {1}", cboProfileType.SelectedItem, encHandler.Profiles.Count + 1);
            // One encoder of each kind is built, and only the one at the chosen type's index is
            // added.
            BaseEncoder[] encoders = { new MyLAMEEncoder(name), new MyOGGEncoder(name), new MyWMAEncoder(name), new MyFAACEncoder(name) };
            encHandler.Profiles.Add(encoders[cboProfileType.SelectedIndex]);
            FillProfiles(encHandler.Profiles.Count - 1);
        }

        private void btnDeleteProfile_Click(object sender, EventArgs e)
        {
            if (lstProfiles.SelectedIndex < 0)
                return;
            encHandler.Profiles.RemoveAt(lstProfiles.SelectedIndex);
            propertyGridProfile.SelectedObject = null;
            FillProfiles(-1);
        }

        private void btnDefaultProfile_Click(object sender, EventArgs e)
        {
            if (lstProfiles.SelectedIndex < 0)
                return;
            // The default is named by its profile Name, not by list index.
            encHandler.Profiles.SetAsDefault(encHandler.Profiles[lstProfiles.SelectedIndex].Name);
            FillProfiles(lstProfiles.SelectedIndex);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Settings sett = Settings.Default;
            sett.ProxyAddress = txtProxyAddress.Text;
            sett.ProxyUserName = txtProxyUserName.Text;
            sett.ProxyPassword = txtProxyPassword.Text;
            sett.UserAgent = txtUserAgent.Text;
            sett.UpdateProgramInterval = (UpdateCheckInterval)cboUpdateProgram.SelectedItem;
            sett.UpdatePresetsInterval = (UpdateCheckInterval)cboUpdatePresets.SelectedItem;
            sett.EnableAlbumArt = chkAlbumArt.Checked;

            // The container takes the keys shown; saving disposes them, and loading makes them
            // anew, wired to the main window's wrapper.
            hkWrapper.ClearHotKeys(ref hkContainer);
            // Only commands with a key set get a Hotkey; commands left at Keys.None end up with
            // none.
            foreach (HotkeyControl hkc in hkControls)
            {
                if (hkc.Hotkey == Keys.None)
                    continue;
                Hotkey h = new Hotkey(hkContainer, hkc.Name);
                h.KeyCode = hkc.Hotkey;
                // HotkeyModifiers is a Keys flag set, so each modifier is tested by its own bit.
                h.Alt = (hkc.HotkeyModifiers & Keys.Alt) != 0;
                h.Ctrl = (hkc.HotkeyModifiers & Keys.Control) != 0;
                h.Shift = (hkc.HotkeyModifiers & Keys.Shift) != 0;
                h.Enabled = true;
            }
            sett.HotKeys = hkWrapper.GetHotKeysForSave(hkContainer);
            hkWrapper.LoadHotkeys(sett.HotKeys, ref hkContainer);
            // Save runs after the hotkeys are serialized, so the stored settings include the new
            // HotKeys value.
            sett.Save();

            encHandler.SaveProfiles();
            // Writes the pattern list, with any changes made on the Scheduler page, to the
            // schedules file in the store folder.
            scheduler.Save(Utilities.GetStoreFolder() + SCHEDULEFILE);

            // The registry is changed only when the check box differs from the state read when the
            // dialog opened.
            if (chkStartWithSystem.Checked && !startWithSystem)
                Utilities.AddCurrentKey(Application.ProductName, Application.ExecutablePath);
            else if (!chkStartWithSystem.Checked && startWithSystem)
                Utilities.RemoveCurrentKey(Application.ProductName);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Any close other than OK, including the close box, restores the pattern list copied
            // in the constructor. The settings and profiles were only ever written in btnOk_Click.
            if (DialogResult != DialogResult.OK)
                scheduler.PatternList = oldPatterns;
            base.OnFormClosed(e);
        }
    }
}
