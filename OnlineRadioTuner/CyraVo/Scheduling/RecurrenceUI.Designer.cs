namespace CyraVo.Scheduling
{
    partial class RecurrenceUI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecurrenceUI));
            this.kryptonHeaderGroupScheduleList = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.listViewSchedules = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.kryptonHeaderGroupScheduleTime = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.cboRecProfiles = new System.Windows.Forms.ComboBox();
            this.btnGetPreset = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnGetFavorite = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cUseEndTime = new System.Windows.Forms.CheckBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.mStartTime = new System.Windows.Forms.MaskedTextBox();
            this.mEndTime = new System.Windows.Forms.MaskedTextBox();
            this.kryptonHeaderGroupSchedulePattern = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.lRecurLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tDayOfMonth = new System.Windows.Forms.NumericUpDown();
            this.tRecur = new System.Windows.Forms.NumericUpDown();
            this.rYearly = new System.Windows.Forms.RadioButton();
            this.rMonthly = new System.Windows.Forms.RadioButton();
            this.rWeekly = new System.Windows.Forms.RadioButton();
            this.rDaily = new System.Windows.Forms.RadioButton();
            this.ons = new System.Windows.Forms.CheckedListBox();
            this.kryptonHeaderGroupScheduleRange = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.dEndDate = new System.Windows.Forms.DateTimePicker();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tOccurences = new System.Windows.Forms.NumericUpDown();
            this.rNoEnd = new System.Windows.Forms.RadioButton();
            this.rEndOccurences = new System.Windows.Forms.RadioButton();
            this.rEndBy = new System.Windows.Forms.RadioButton();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dStartDate = new System.Windows.Forms.DateTimePicker();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btnUpdateSchedule = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnDeleteSchedule = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnAddSchedule = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.calendar = new CyraVo.MonthCalendarPlus.MonthCalendarPlus();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupScheduleList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupScheduleList.Panel)).BeginInit();
            this.kryptonHeaderGroupScheduleList.Panel.SuspendLayout();
            this.kryptonHeaderGroupScheduleList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupScheduleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupScheduleTime.Panel)).BeginInit();
            this.kryptonHeaderGroupScheduleTime.Panel.SuspendLayout();
            this.kryptonHeaderGroupScheduleTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupSchedulePattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupSchedulePattern.Panel)).BeginInit();
            this.kryptonHeaderGroupSchedulePattern.Panel.SuspendLayout();
            this.kryptonHeaderGroupSchedulePattern.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tDayOfMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tRecur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupScheduleRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupScheduleRange.Panel)).BeginInit();
            this.kryptonHeaderGroupScheduleRange.Panel.SuspendLayout();
            this.kryptonHeaderGroupScheduleRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tOccurences)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonHeaderGroupScheduleList
            // 
            this.kryptonHeaderGroupScheduleList.AccessibleDescription = null;
            this.kryptonHeaderGroupScheduleList.AccessibleName = null;
            resources.ApplyResources(this.kryptonHeaderGroupScheduleList, "kryptonHeaderGroupScheduleList");
            this.kryptonHeaderGroupScheduleList.BackgroundImage = null;
            this.kryptonHeaderGroupScheduleList.Font = null;
            this.kryptonHeaderGroupScheduleList.HeaderVisibleSecondary = false;
            this.helpProvider1.SetHelpKeyword(this.kryptonHeaderGroupScheduleList, null);
            this.helpProvider1.SetHelpNavigator(this.kryptonHeaderGroupScheduleList, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("kryptonHeaderGroupScheduleList.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.kryptonHeaderGroupScheduleList, null);
            this.kryptonHeaderGroupScheduleList.Name = "kryptonHeaderGroupScheduleList";
            // 
            // kryptonHeaderGroupScheduleList.Panel
            // 
            this.kryptonHeaderGroupScheduleList.Panel.AccessibleDescription = null;
            this.kryptonHeaderGroupScheduleList.Panel.AccessibleName = null;
            resources.ApplyResources(this.kryptonHeaderGroupScheduleList.Panel, "kryptonHeaderGroupScheduleList.Panel");
            this.kryptonHeaderGroupScheduleList.Panel.BackgroundImage = null;
            this.kryptonHeaderGroupScheduleList.Panel.Controls.Add(this.listViewSchedules);
            this.kryptonHeaderGroupScheduleList.Panel.Font = null;
            this.helpProvider1.SetHelpKeyword(this.kryptonHeaderGroupScheduleList.Panel, null);
            this.helpProvider1.SetHelpNavigator(this.kryptonHeaderGroupScheduleList.Panel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("kryptonHeaderGroupScheduleList.Panel.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.kryptonHeaderGroupScheduleList.Panel, null);
            this.helpProvider1.SetShowHelp(this.kryptonHeaderGroupScheduleList.Panel, ((bool)(resources.GetObject("kryptonHeaderGroupScheduleList.Panel.ShowHelp"))));
            this.helpProvider1.SetShowHelp(this.kryptonHeaderGroupScheduleList, ((bool)(resources.GetObject("kryptonHeaderGroupScheduleList.ShowHelp"))));
            this.kryptonHeaderGroupScheduleList.ValuesPrimary.Description = resources.GetString("kryptonHeaderGroupScheduleList.ValuesPrimary.Description");
            this.kryptonHeaderGroupScheduleList.ValuesPrimary.Heading = resources.GetString("kryptonHeaderGroupScheduleList.ValuesPrimary.Heading");
            this.kryptonHeaderGroupScheduleList.ValuesPrimary.Image = null;
            this.kryptonHeaderGroupScheduleList.ValuesPrimary.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonHeaderGroupScheduleList.ValuesPrimary.ImageTransparentColor")));
            this.kryptonHeaderGroupScheduleList.ValuesSecondary.Description = resources.GetString("kryptonHeaderGroupScheduleList.ValuesSecondary.Description");
            this.kryptonHeaderGroupScheduleList.ValuesSecondary.Heading = resources.GetString("kryptonHeaderGroupScheduleList.ValuesSecondary.Heading");
            this.kryptonHeaderGroupScheduleList.ValuesSecondary.Image = null;
            this.kryptonHeaderGroupScheduleList.ValuesSecondary.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonHeaderGroupScheduleList.ValuesSecondary.ImageTransparentColor")));
            // 
            // listViewSchedules
            // 
            this.listViewSchedules.AccessibleDescription = null;
            this.listViewSchedules.AccessibleName = null;
            resources.ApplyResources(this.listViewSchedules, "listViewSchedules");
            this.listViewSchedules.BackgroundImage = null;
            this.listViewSchedules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader4,
            this.columnHeader2,
            this.columnHeader3});
            this.listViewSchedules.Font = null;
            this.listViewSchedules.FullRowSelect = true;
            this.helpProvider1.SetHelpKeyword(this.listViewSchedules, null);
            this.helpProvider1.SetHelpNavigator(this.listViewSchedules, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("listViewSchedules.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.listViewSchedules, resources.GetString("listViewSchedules.HelpString"));
            this.listViewSchedules.HideSelection = false;
            this.listViewSchedules.MultiSelect = false;
            this.listViewSchedules.Name = "listViewSchedules";
            this.helpProvider1.SetShowHelp(this.listViewSchedules, ((bool)(resources.GetObject("listViewSchedules.ShowHelp"))));
            this.listViewSchedules.UseCompatibleStateImageBehavior = false;
            this.listViewSchedules.View = System.Windows.Forms.View.Details;
            this.listViewSchedules.SelectedIndexChanged += new System.EventHandler(this.listViewSchedules_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // kryptonHeaderGroupScheduleTime
            // 
            this.kryptonHeaderGroupScheduleTime.AccessibleDescription = null;
            this.kryptonHeaderGroupScheduleTime.AccessibleName = null;
            resources.ApplyResources(this.kryptonHeaderGroupScheduleTime, "kryptonHeaderGroupScheduleTime");
            this.kryptonHeaderGroupScheduleTime.BackgroundImage = null;
            this.tableLayoutPanel1.SetColumnSpan(this.kryptonHeaderGroupScheduleTime, 2);
            this.kryptonHeaderGroupScheduleTime.Font = null;
            this.kryptonHeaderGroupScheduleTime.HeaderVisibleSecondary = false;
            this.helpProvider1.SetHelpKeyword(this.kryptonHeaderGroupScheduleTime, null);
            this.helpProvider1.SetHelpNavigator(this.kryptonHeaderGroupScheduleTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("kryptonHeaderGroupScheduleTime.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.kryptonHeaderGroupScheduleTime, null);
            this.kryptonHeaderGroupScheduleTime.Name = "kryptonHeaderGroupScheduleTime";
            // 
            // kryptonHeaderGroupScheduleTime.Panel
            // 
            this.kryptonHeaderGroupScheduleTime.Panel.AccessibleDescription = null;
            this.kryptonHeaderGroupScheduleTime.Panel.AccessibleName = null;
            resources.ApplyResources(this.kryptonHeaderGroupScheduleTime.Panel, "kryptonHeaderGroupScheduleTime.Panel");
            this.kryptonHeaderGroupScheduleTime.Panel.BackgroundImage = null;
            this.kryptonHeaderGroupScheduleTime.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonHeaderGroupScheduleTime.Panel.Controls.Add(this.cboRecProfiles);
            this.kryptonHeaderGroupScheduleTime.Panel.Controls.Add(this.btnGetPreset);
            this.kryptonHeaderGroupScheduleTime.Panel.Controls.Add(this.btnGetFavorite);
            this.kryptonHeaderGroupScheduleTime.Panel.Controls.Add(this.cUseEndTime);
            this.kryptonHeaderGroupScheduleTime.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonHeaderGroupScheduleTime.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonHeaderGroupScheduleTime.Panel.Controls.Add(this.txtName);
            this.kryptonHeaderGroupScheduleTime.Panel.Controls.Add(this.txtUrl);
            this.kryptonHeaderGroupScheduleTime.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonHeaderGroupScheduleTime.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonHeaderGroupScheduleTime.Panel.Controls.Add(this.mStartTime);
            this.kryptonHeaderGroupScheduleTime.Panel.Controls.Add(this.mEndTime);
            this.kryptonHeaderGroupScheduleTime.Panel.Font = null;
            this.helpProvider1.SetHelpKeyword(this.kryptonHeaderGroupScheduleTime.Panel, null);
            this.helpProvider1.SetHelpNavigator(this.kryptonHeaderGroupScheduleTime.Panel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("kryptonHeaderGroupScheduleTime.Panel.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.kryptonHeaderGroupScheduleTime.Panel, null);
            this.helpProvider1.SetShowHelp(this.kryptonHeaderGroupScheduleTime.Panel, ((bool)(resources.GetObject("kryptonHeaderGroupScheduleTime.Panel.ShowHelp"))));
            this.helpProvider1.SetShowHelp(this.kryptonHeaderGroupScheduleTime, ((bool)(resources.GetObject("kryptonHeaderGroupScheduleTime.ShowHelp"))));
            this.kryptonHeaderGroupScheduleTime.ValuesPrimary.Description = resources.GetString("kryptonHeaderGroupScheduleTime.ValuesPrimary.Description");
            this.kryptonHeaderGroupScheduleTime.ValuesPrimary.Heading = resources.GetString("kryptonHeaderGroupScheduleTime.ValuesPrimary.Heading");
            this.kryptonHeaderGroupScheduleTime.ValuesPrimary.Image = null;
            this.kryptonHeaderGroupScheduleTime.ValuesPrimary.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonHeaderGroupScheduleTime.ValuesPrimary.ImageTransparentColor")));
            this.kryptonHeaderGroupScheduleTime.ValuesSecondary.Description = resources.GetString("kryptonHeaderGroupScheduleTime.ValuesSecondary.Description");
            this.kryptonHeaderGroupScheduleTime.ValuesSecondary.Heading = resources.GetString("kryptonHeaderGroupScheduleTime.ValuesSecondary.Heading");
            this.kryptonHeaderGroupScheduleTime.ValuesSecondary.Image = null;
            this.kryptonHeaderGroupScheduleTime.ValuesSecondary.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonHeaderGroupScheduleTime.ValuesSecondary.ImageTransparentColor")));
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.AccessibleDescription = null;
            this.kryptonLabel8.AccessibleName = null;
            resources.ApplyResources(this.kryptonLabel8, "kryptonLabel8");
            this.kryptonLabel8.BackgroundImage = null;
            this.kryptonLabel8.Font = null;
            this.helpProvider1.SetHelpKeyword(this.kryptonLabel8, null);
            this.helpProvider1.SetHelpNavigator(this.kryptonLabel8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("kryptonLabel8.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.kryptonLabel8, null);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.helpProvider1.SetShowHelp(this.kryptonLabel8, ((bool)(resources.GetObject("kryptonLabel8.ShowHelp"))));
            this.kryptonLabel8.Values.ExtraText = resources.GetString("kryptonLabel8.Values.ExtraText");
            this.kryptonLabel8.Values.Image = null;
            this.kryptonLabel8.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel8.Values.ImageTransparentColor")));
            this.kryptonLabel8.Values.Text = resources.GetString("kryptonLabel8.Values.Text");
            // 
            // cboRecProfiles
            // 
            this.cboRecProfiles.AccessibleDescription = null;
            this.cboRecProfiles.AccessibleName = null;
            resources.ApplyResources(this.cboRecProfiles, "cboRecProfiles");
            this.cboRecProfiles.BackgroundImage = null;
            this.cboRecProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecProfiles.Font = null;
            this.cboRecProfiles.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.cboRecProfiles, null);
            this.helpProvider1.SetHelpNavigator(this.cboRecProfiles, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cboRecProfiles.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.cboRecProfiles, resources.GetString("cboRecProfiles.HelpString"));
            this.cboRecProfiles.Name = "cboRecProfiles";
            this.helpProvider1.SetShowHelp(this.cboRecProfiles, ((bool)(resources.GetObject("cboRecProfiles.ShowHelp"))));
            this.cboRecProfiles.Click += new System.EventHandler(this.cboRecProfiles_Click);
            // 
            // btnGetPreset
            // 
            this.btnGetPreset.AccessibleDescription = null;
            this.btnGetPreset.AccessibleName = null;
            resources.ApplyResources(this.btnGetPreset, "btnGetPreset");
            this.btnGetPreset.BackgroundImage = null;
            this.btnGetPreset.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnGetPreset, null);
            this.helpProvider1.SetHelpNavigator(this.btnGetPreset, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnGetPreset.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnGetPreset, resources.GetString("btnGetPreset.HelpString"));
            this.btnGetPreset.Name = "btnGetPreset";
            this.helpProvider1.SetShowHelp(this.btnGetPreset, ((bool)(resources.GetObject("btnGetPreset.ShowHelp"))));
            this.btnGetPreset.Values.ExtraText = resources.GetString("btnGetPreset.Values.ExtraText");
            this.btnGetPreset.Values.Image = null;
            this.btnGetPreset.Values.ImageStates.ImageCheckedNormal = null;
            this.btnGetPreset.Values.ImageStates.ImageCheckedPressed = null;
            this.btnGetPreset.Values.ImageStates.ImageCheckedTracking = null;
            this.btnGetPreset.Values.ImageStates.ImageDisabled = null;
            this.btnGetPreset.Values.ImageStates.ImageNormal = null;
            this.btnGetPreset.Values.ImageStates.ImagePressed = null;
            this.btnGetPreset.Values.ImageStates.ImageTracking = null;
            this.btnGetPreset.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnGetPreset.Values.ImageTransparentColor")));
            this.btnGetPreset.Values.Text = resources.GetString("btnGetPreset.Values.Text");
            this.btnGetPreset.Click += new System.EventHandler(this.btnGetPreset_Click);
            // 
            // btnGetFavorite
            // 
            this.btnGetFavorite.AccessibleDescription = null;
            this.btnGetFavorite.AccessibleName = null;
            resources.ApplyResources(this.btnGetFavorite, "btnGetFavorite");
            this.btnGetFavorite.BackgroundImage = null;
            this.btnGetFavorite.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnGetFavorite, null);
            this.helpProvider1.SetHelpNavigator(this.btnGetFavorite, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnGetFavorite.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnGetFavorite, resources.GetString("btnGetFavorite.HelpString"));
            this.btnGetFavorite.Name = "btnGetFavorite";
            this.helpProvider1.SetShowHelp(this.btnGetFavorite, ((bool)(resources.GetObject("btnGetFavorite.ShowHelp"))));
            this.btnGetFavorite.Values.ExtraText = resources.GetString("btnGetFavorite.Values.ExtraText");
            this.btnGetFavorite.Values.Image = null;
            this.btnGetFavorite.Values.ImageStates.ImageCheckedNormal = null;
            this.btnGetFavorite.Values.ImageStates.ImageCheckedPressed = null;
            this.btnGetFavorite.Values.ImageStates.ImageCheckedTracking = null;
            this.btnGetFavorite.Values.ImageStates.ImageDisabled = null;
            this.btnGetFavorite.Values.ImageStates.ImageNormal = null;
            this.btnGetFavorite.Values.ImageStates.ImagePressed = null;
            this.btnGetFavorite.Values.ImageStates.ImageTracking = null;
            this.btnGetFavorite.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnGetFavorite.Values.ImageTransparentColor")));
            this.btnGetFavorite.Values.Text = resources.GetString("btnGetFavorite.Values.Text");
            this.btnGetFavorite.Click += new System.EventHandler(this.btnGetFavorite_Click);
            // 
            // cUseEndTime
            // 
            this.cUseEndTime.AccessibleDescription = null;
            this.cUseEndTime.AccessibleName = null;
            resources.ApplyResources(this.cUseEndTime, "cUseEndTime");
            this.cUseEndTime.BackColor = System.Drawing.Color.Transparent;
            this.cUseEndTime.BackgroundImage = null;
            this.cUseEndTime.Font = null;
            this.helpProvider1.SetHelpKeyword(this.cUseEndTime, null);
            this.helpProvider1.SetHelpNavigator(this.cUseEndTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cUseEndTime.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.cUseEndTime, resources.GetString("cUseEndTime.HelpString"));
            this.cUseEndTime.Name = "cUseEndTime";
            this.helpProvider1.SetShowHelp(this.cUseEndTime, ((bool)(resources.GetObject("cUseEndTime.ShowHelp"))));
            this.cUseEndTime.UseVisualStyleBackColor = false;
            this.cUseEndTime.CheckedChanged += new System.EventHandler(this.cUseEndTime_CheckedChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.AccessibleDescription = null;
            this.kryptonLabel4.AccessibleName = null;
            resources.ApplyResources(this.kryptonLabel4, "kryptonLabel4");
            this.kryptonLabel4.BackgroundImage = null;
            this.kryptonLabel4.Font = null;
            this.helpProvider1.SetHelpKeyword(this.kryptonLabel4, null);
            this.helpProvider1.SetHelpNavigator(this.kryptonLabel4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("kryptonLabel4.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.kryptonLabel4, null);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.helpProvider1.SetShowHelp(this.kryptonLabel4, ((bool)(resources.GetObject("kryptonLabel4.ShowHelp"))));
            this.kryptonLabel4.Values.ExtraText = resources.GetString("kryptonLabel4.Values.ExtraText");
            this.kryptonLabel4.Values.Image = null;
            this.kryptonLabel4.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel4.Values.ImageTransparentColor")));
            this.kryptonLabel4.Values.Text = resources.GetString("kryptonLabel4.Values.Text");
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.AccessibleDescription = null;
            this.kryptonLabel3.AccessibleName = null;
            resources.ApplyResources(this.kryptonLabel3, "kryptonLabel3");
            this.kryptonLabel3.BackgroundImage = null;
            this.kryptonLabel3.Font = null;
            this.helpProvider1.SetHelpKeyword(this.kryptonLabel3, null);
            this.helpProvider1.SetHelpNavigator(this.kryptonLabel3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("kryptonLabel3.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.kryptonLabel3, null);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.helpProvider1.SetShowHelp(this.kryptonLabel3, ((bool)(resources.GetObject("kryptonLabel3.ShowHelp"))));
            this.kryptonLabel3.Values.ExtraText = resources.GetString("kryptonLabel3.Values.ExtraText");
            this.kryptonLabel3.Values.Image = null;
            this.kryptonLabel3.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel3.Values.ImageTransparentColor")));
            this.kryptonLabel3.Values.Text = resources.GetString("kryptonLabel3.Values.Text");
            // 
            // txtName
            // 
            this.txtName.AccessibleDescription = null;
            this.txtName.AccessibleName = null;
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.BackgroundImage = null;
            this.txtName.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtName, null);
            this.helpProvider1.SetHelpNavigator(this.txtName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtName.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtName, resources.GetString("txtName.HelpString"));
            this.txtName.Name = "txtName";
            this.helpProvider1.SetShowHelp(this.txtName, ((bool)(resources.GetObject("txtName.ShowHelp"))));
            // 
            // txtUrl
            // 
            this.txtUrl.AccessibleDescription = null;
            this.txtUrl.AccessibleName = null;
            resources.ApplyResources(this.txtUrl, "txtUrl");
            this.txtUrl.BackgroundImage = null;
            this.txtUrl.Font = null;
            this.helpProvider1.SetHelpKeyword(this.txtUrl, null);
            this.helpProvider1.SetHelpNavigator(this.txtUrl, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtUrl.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.txtUrl, resources.GetString("txtUrl.HelpString"));
            this.txtUrl.Name = "txtUrl";
            this.helpProvider1.SetShowHelp(this.txtUrl, ((bool)(resources.GetObject("txtUrl.ShowHelp"))));
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.AccessibleDescription = null;
            this.kryptonLabel2.AccessibleName = null;
            resources.ApplyResources(this.kryptonLabel2, "kryptonLabel2");
            this.kryptonLabel2.BackgroundImage = null;
            this.kryptonLabel2.Font = null;
            this.helpProvider1.SetHelpKeyword(this.kryptonLabel2, null);
            this.helpProvider1.SetHelpNavigator(this.kryptonLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("kryptonLabel2.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.kryptonLabel2, null);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.helpProvider1.SetShowHelp(this.kryptonLabel2, ((bool)(resources.GetObject("kryptonLabel2.ShowHelp"))));
            this.kryptonLabel2.Values.ExtraText = resources.GetString("kryptonLabel2.Values.ExtraText");
            this.kryptonLabel2.Values.Image = null;
            this.kryptonLabel2.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel2.Values.ImageTransparentColor")));
            this.kryptonLabel2.Values.Text = resources.GetString("kryptonLabel2.Values.Text");
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.AccessibleDescription = null;
            this.kryptonLabel1.AccessibleName = null;
            resources.ApplyResources(this.kryptonLabel1, "kryptonLabel1");
            this.kryptonLabel1.BackgroundImage = null;
            this.kryptonLabel1.Font = null;
            this.helpProvider1.SetHelpKeyword(this.kryptonLabel1, null);
            this.helpProvider1.SetHelpNavigator(this.kryptonLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("kryptonLabel1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.kryptonLabel1, null);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.helpProvider1.SetShowHelp(this.kryptonLabel1, ((bool)(resources.GetObject("kryptonLabel1.ShowHelp"))));
            this.kryptonLabel1.Values.ExtraText = resources.GetString("kryptonLabel1.Values.ExtraText");
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel1.Values.ImageTransparentColor")));
            this.kryptonLabel1.Values.Text = resources.GetString("kryptonLabel1.Values.Text");
            // 
            // mStartTime
            // 
            this.mStartTime.AccessibleDescription = null;
            this.mStartTime.AccessibleName = null;
            resources.ApplyResources(this.mStartTime, "mStartTime");
            this.mStartTime.BackgroundImage = null;
            this.mStartTime.Font = null;
            this.helpProvider1.SetHelpKeyword(this.mStartTime, null);
            this.helpProvider1.SetHelpNavigator(this.mStartTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("mStartTime.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.mStartTime, resources.GetString("mStartTime.HelpString"));
            this.mStartTime.Name = "mStartTime";
            this.helpProvider1.SetShowHelp(this.mStartTime, ((bool)(resources.GetObject("mStartTime.ShowHelp"))));
            this.mStartTime.ValidatingType = typeof(System.DateTime);
            // 
            // mEndTime
            // 
            this.mEndTime.AccessibleDescription = null;
            this.mEndTime.AccessibleName = null;
            resources.ApplyResources(this.mEndTime, "mEndTime");
            this.mEndTime.BackgroundImage = null;
            this.mEndTime.Font = null;
            this.helpProvider1.SetHelpKeyword(this.mEndTime, null);
            this.helpProvider1.SetHelpNavigator(this.mEndTime, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("mEndTime.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.mEndTime, resources.GetString("mEndTime.HelpString"));
            this.mEndTime.Name = "mEndTime";
            this.helpProvider1.SetShowHelp(this.mEndTime, ((bool)(resources.GetObject("mEndTime.ShowHelp"))));
            this.mEndTime.ValidatingType = typeof(System.DateTime);
            // 
            // kryptonHeaderGroupSchedulePattern
            // 
            this.kryptonHeaderGroupSchedulePattern.AccessibleDescription = null;
            this.kryptonHeaderGroupSchedulePattern.AccessibleName = null;
            resources.ApplyResources(this.kryptonHeaderGroupSchedulePattern, "kryptonHeaderGroupSchedulePattern");
            this.kryptonHeaderGroupSchedulePattern.BackgroundImage = null;
            this.tableLayoutPanel1.SetColumnSpan(this.kryptonHeaderGroupSchedulePattern, 2);
            this.kryptonHeaderGroupSchedulePattern.Font = null;
            this.kryptonHeaderGroupSchedulePattern.HeaderVisibleSecondary = false;
            this.helpProvider1.SetHelpKeyword(this.kryptonHeaderGroupSchedulePattern, null);
            this.helpProvider1.SetHelpNavigator(this.kryptonHeaderGroupSchedulePattern, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("kryptonHeaderGroupSchedulePattern.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.kryptonHeaderGroupSchedulePattern, null);
            this.kryptonHeaderGroupSchedulePattern.Name = "kryptonHeaderGroupSchedulePattern";
            // 
            // kryptonHeaderGroupSchedulePattern.Panel
            // 
            this.kryptonHeaderGroupSchedulePattern.Panel.AccessibleDescription = null;
            this.kryptonHeaderGroupSchedulePattern.Panel.AccessibleName = null;
            resources.ApplyResources(this.kryptonHeaderGroupSchedulePattern.Panel, "kryptonHeaderGroupSchedulePattern.Panel");
            this.kryptonHeaderGroupSchedulePattern.Panel.BackgroundImage = null;
            this.kryptonHeaderGroupSchedulePattern.Panel.Controls.Add(this.lRecurLabel);
            this.kryptonHeaderGroupSchedulePattern.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonHeaderGroupSchedulePattern.Panel.Controls.Add(this.tDayOfMonth);
            this.kryptonHeaderGroupSchedulePattern.Panel.Controls.Add(this.tRecur);
            this.kryptonHeaderGroupSchedulePattern.Panel.Controls.Add(this.rYearly);
            this.kryptonHeaderGroupSchedulePattern.Panel.Controls.Add(this.rMonthly);
            this.kryptonHeaderGroupSchedulePattern.Panel.Controls.Add(this.rWeekly);
            this.kryptonHeaderGroupSchedulePattern.Panel.Controls.Add(this.rDaily);
            this.kryptonHeaderGroupSchedulePattern.Panel.Controls.Add(this.ons);
            this.kryptonHeaderGroupSchedulePattern.Panel.Font = null;
            this.helpProvider1.SetHelpKeyword(this.kryptonHeaderGroupSchedulePattern.Panel, null);
            this.helpProvider1.SetHelpNavigator(this.kryptonHeaderGroupSchedulePattern.Panel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("kryptonHeaderGroupSchedulePattern.Panel.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.kryptonHeaderGroupSchedulePattern.Panel, null);
            this.helpProvider1.SetShowHelp(this.kryptonHeaderGroupSchedulePattern.Panel, ((bool)(resources.GetObject("kryptonHeaderGroupSchedulePattern.Panel.ShowHelp"))));
            this.helpProvider1.SetShowHelp(this.kryptonHeaderGroupSchedulePattern, ((bool)(resources.GetObject("kryptonHeaderGroupSchedulePattern.ShowHelp"))));
            this.kryptonHeaderGroupSchedulePattern.ValuesPrimary.Description = resources.GetString("kryptonHeaderGroupSchedulePattern.ValuesPrimary.Description");
            this.kryptonHeaderGroupSchedulePattern.ValuesPrimary.Heading = resources.GetString("kryptonHeaderGroupSchedulePattern.ValuesPrimary.Heading");
            this.kryptonHeaderGroupSchedulePattern.ValuesPrimary.Image = null;
            this.kryptonHeaderGroupSchedulePattern.ValuesPrimary.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonHeaderGroupSchedulePattern.ValuesPrimary.ImageTransparentColor")));
            this.kryptonHeaderGroupSchedulePattern.ValuesSecondary.Description = resources.GetString("kryptonHeaderGroupSchedulePattern.ValuesSecondary.Description");
            this.kryptonHeaderGroupSchedulePattern.ValuesSecondary.Heading = resources.GetString("kryptonHeaderGroupSchedulePattern.ValuesSecondary.Heading");
            this.kryptonHeaderGroupSchedulePattern.ValuesSecondary.Image = null;
            this.kryptonHeaderGroupSchedulePattern.ValuesSecondary.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonHeaderGroupSchedulePattern.ValuesSecondary.ImageTransparentColor")));
            // 
            // lRecurLabel
            // 
            this.lRecurLabel.AccessibleDescription = null;
            this.lRecurLabel.AccessibleName = null;
            resources.ApplyResources(this.lRecurLabel, "lRecurLabel");
            this.lRecurLabel.BackgroundImage = null;
            this.lRecurLabel.Font = null;
            this.helpProvider1.SetHelpKeyword(this.lRecurLabel, null);
            this.helpProvider1.SetHelpNavigator(this.lRecurLabel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lRecurLabel.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.lRecurLabel, null);
            this.lRecurLabel.Name = "lRecurLabel";
            this.helpProvider1.SetShowHelp(this.lRecurLabel, ((bool)(resources.GetObject("lRecurLabel.ShowHelp"))));
            this.lRecurLabel.Values.ExtraText = resources.GetString("lRecurLabel.Values.ExtraText");
            this.lRecurLabel.Values.Image = null;
            this.lRecurLabel.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("lRecurLabel.Values.ImageTransparentColor")));
            this.lRecurLabel.Values.Text = resources.GetString("lRecurLabel.Values.Text");
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.AccessibleDescription = null;
            this.kryptonLabel5.AccessibleName = null;
            resources.ApplyResources(this.kryptonLabel5, "kryptonLabel5");
            this.kryptonLabel5.BackgroundImage = null;
            this.kryptonLabel5.Font = null;
            this.helpProvider1.SetHelpKeyword(this.kryptonLabel5, null);
            this.helpProvider1.SetHelpNavigator(this.kryptonLabel5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("kryptonLabel5.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.kryptonLabel5, null);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.helpProvider1.SetShowHelp(this.kryptonLabel5, ((bool)(resources.GetObject("kryptonLabel5.ShowHelp"))));
            this.kryptonLabel5.Values.ExtraText = resources.GetString("kryptonLabel5.Values.ExtraText");
            this.kryptonLabel5.Values.Image = null;
            this.kryptonLabel5.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel5.Values.ImageTransparentColor")));
            this.kryptonLabel5.Values.Text = resources.GetString("kryptonLabel5.Values.Text");
            // 
            // tDayOfMonth
            // 
            this.tDayOfMonth.AccessibleDescription = null;
            this.tDayOfMonth.AccessibleName = null;
            resources.ApplyResources(this.tDayOfMonth, "tDayOfMonth");
            this.tDayOfMonth.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tDayOfMonth, null);
            this.helpProvider1.SetHelpNavigator(this.tDayOfMonth, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tDayOfMonth.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tDayOfMonth, null);
            this.tDayOfMonth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tDayOfMonth.Name = "tDayOfMonth";
            this.helpProvider1.SetShowHelp(this.tDayOfMonth, ((bool)(resources.GetObject("tDayOfMonth.ShowHelp"))));
            this.tDayOfMonth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tRecur
            // 
            this.tRecur.AccessibleDescription = null;
            this.tRecur.AccessibleName = null;
            resources.ApplyResources(this.tRecur, "tRecur");
            this.tRecur.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tRecur, null);
            this.helpProvider1.SetHelpNavigator(this.tRecur, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tRecur.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tRecur, resources.GetString("tRecur.HelpString"));
            this.tRecur.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tRecur.Name = "tRecur";
            this.helpProvider1.SetShowHelp(this.tRecur, ((bool)(resources.GetObject("tRecur.ShowHelp"))));
            this.tRecur.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // rYearly
            // 
            this.rYearly.AccessibleDescription = null;
            this.rYearly.AccessibleName = null;
            resources.ApplyResources(this.rYearly, "rYearly");
            this.rYearly.BackColor = System.Drawing.Color.Transparent;
            this.rYearly.BackgroundImage = null;
            this.rYearly.Font = null;
            this.helpProvider1.SetHelpKeyword(this.rYearly, null);
            this.helpProvider1.SetHelpNavigator(this.rYearly, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rYearly.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.rYearly, resources.GetString("rYearly.HelpString"));
            this.rYearly.Name = "rYearly";
            this.helpProvider1.SetShowHelp(this.rYearly, ((bool)(resources.GetObject("rYearly.ShowHelp"))));
            this.rYearly.UseVisualStyleBackColor = false;
            this.rYearly.CheckedChanged += new System.EventHandler(this.rYearly_CheckedChanged);
            // 
            // rMonthly
            // 
            this.rMonthly.AccessibleDescription = null;
            this.rMonthly.AccessibleName = null;
            resources.ApplyResources(this.rMonthly, "rMonthly");
            this.rMonthly.BackColor = System.Drawing.Color.Transparent;
            this.rMonthly.BackgroundImage = null;
            this.rMonthly.Font = null;
            this.helpProvider1.SetHelpKeyword(this.rMonthly, null);
            this.helpProvider1.SetHelpNavigator(this.rMonthly, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rMonthly.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.rMonthly, resources.GetString("rMonthly.HelpString"));
            this.rMonthly.Name = "rMonthly";
            this.helpProvider1.SetShowHelp(this.rMonthly, ((bool)(resources.GetObject("rMonthly.ShowHelp"))));
            this.rMonthly.UseVisualStyleBackColor = false;
            this.rMonthly.CheckedChanged += new System.EventHandler(this.rMonthly_CheckedChanged);
            // 
            // rWeekly
            // 
            this.rWeekly.AccessibleDescription = null;
            this.rWeekly.AccessibleName = null;
            resources.ApplyResources(this.rWeekly, "rWeekly");
            this.rWeekly.BackColor = System.Drawing.Color.Transparent;
            this.rWeekly.BackgroundImage = null;
            this.rWeekly.Font = null;
            this.helpProvider1.SetHelpKeyword(this.rWeekly, null);
            this.helpProvider1.SetHelpNavigator(this.rWeekly, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rWeekly.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.rWeekly, resources.GetString("rWeekly.HelpString"));
            this.rWeekly.Name = "rWeekly";
            this.helpProvider1.SetShowHelp(this.rWeekly, ((bool)(resources.GetObject("rWeekly.ShowHelp"))));
            this.rWeekly.UseVisualStyleBackColor = false;
            this.rWeekly.CheckedChanged += new System.EventHandler(this.rWeekly_CheckedChanged);
            // 
            // rDaily
            // 
            this.rDaily.AccessibleDescription = null;
            this.rDaily.AccessibleName = null;
            resources.ApplyResources(this.rDaily, "rDaily");
            this.rDaily.BackColor = System.Drawing.Color.Transparent;
            this.rDaily.BackgroundImage = null;
            this.rDaily.Checked = true;
            this.rDaily.Font = null;
            this.helpProvider1.SetHelpKeyword(this.rDaily, null);
            this.helpProvider1.SetHelpNavigator(this.rDaily, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rDaily.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.rDaily, resources.GetString("rDaily.HelpString"));
            this.rDaily.Name = "rDaily";
            this.helpProvider1.SetShowHelp(this.rDaily, ((bool)(resources.GetObject("rDaily.ShowHelp"))));
            this.rDaily.TabStop = true;
            this.rDaily.UseVisualStyleBackColor = false;
            this.rDaily.CheckedChanged += new System.EventHandler(this.rDaily_CheckedChanged);
            // 
            // ons
            // 
            this.ons.AccessibleDescription = null;
            this.ons.AccessibleName = null;
            resources.ApplyResources(this.ons, "ons");
            this.ons.BackColor = System.Drawing.SystemColors.Control;
            this.ons.BackgroundImage = null;
            this.ons.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ons.CheckOnClick = true;
            this.ons.Font = null;
            this.ons.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ons.FormattingEnabled = true;
            this.helpProvider1.SetHelpKeyword(this.ons, null);
            this.helpProvider1.SetHelpNavigator(this.ons, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ons.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.ons, null);
            this.ons.MultiColumn = true;
            this.ons.Name = "ons";
            this.helpProvider1.SetShowHelp(this.ons, ((bool)(resources.GetObject("ons.ShowHelp"))));
            // 
            // kryptonHeaderGroupScheduleRange
            // 
            this.kryptonHeaderGroupScheduleRange.AccessibleDescription = null;
            this.kryptonHeaderGroupScheduleRange.AccessibleName = null;
            resources.ApplyResources(this.kryptonHeaderGroupScheduleRange, "kryptonHeaderGroupScheduleRange");
            this.kryptonHeaderGroupScheduleRange.BackgroundImage = null;
            this.tableLayoutPanel1.SetColumnSpan(this.kryptonHeaderGroupScheduleRange, 2);
            this.kryptonHeaderGroupScheduleRange.Font = null;
            this.kryptonHeaderGroupScheduleRange.HeaderVisibleSecondary = false;
            this.helpProvider1.SetHelpKeyword(this.kryptonHeaderGroupScheduleRange, null);
            this.helpProvider1.SetHelpNavigator(this.kryptonHeaderGroupScheduleRange, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("kryptonHeaderGroupScheduleRange.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.kryptonHeaderGroupScheduleRange, null);
            this.kryptonHeaderGroupScheduleRange.Name = "kryptonHeaderGroupScheduleRange";
            // 
            // kryptonHeaderGroupScheduleRange.Panel
            // 
            this.kryptonHeaderGroupScheduleRange.Panel.AccessibleDescription = null;
            this.kryptonHeaderGroupScheduleRange.Panel.AccessibleName = null;
            resources.ApplyResources(this.kryptonHeaderGroupScheduleRange.Panel, "kryptonHeaderGroupScheduleRange.Panel");
            this.kryptonHeaderGroupScheduleRange.Panel.BackgroundImage = null;
            this.kryptonHeaderGroupScheduleRange.Panel.Controls.Add(this.dEndDate);
            this.kryptonHeaderGroupScheduleRange.Panel.Controls.Add(this.kryptonLabel7);
            this.kryptonHeaderGroupScheduleRange.Panel.Controls.Add(this.tOccurences);
            this.kryptonHeaderGroupScheduleRange.Panel.Controls.Add(this.rNoEnd);
            this.kryptonHeaderGroupScheduleRange.Panel.Controls.Add(this.rEndOccurences);
            this.kryptonHeaderGroupScheduleRange.Panel.Controls.Add(this.rEndBy);
            this.kryptonHeaderGroupScheduleRange.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonHeaderGroupScheduleRange.Panel.Controls.Add(this.dStartDate);
            this.kryptonHeaderGroupScheduleRange.Panel.Font = null;
            this.helpProvider1.SetHelpKeyword(this.kryptonHeaderGroupScheduleRange.Panel, null);
            this.helpProvider1.SetHelpNavigator(this.kryptonHeaderGroupScheduleRange.Panel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("kryptonHeaderGroupScheduleRange.Panel.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.kryptonHeaderGroupScheduleRange.Panel, null);
            this.helpProvider1.SetShowHelp(this.kryptonHeaderGroupScheduleRange.Panel, ((bool)(resources.GetObject("kryptonHeaderGroupScheduleRange.Panel.ShowHelp"))));
            this.helpProvider1.SetShowHelp(this.kryptonHeaderGroupScheduleRange, ((bool)(resources.GetObject("kryptonHeaderGroupScheduleRange.ShowHelp"))));
            this.kryptonHeaderGroupScheduleRange.ValuesPrimary.Description = resources.GetString("kryptonHeaderGroupScheduleRange.ValuesPrimary.Description");
            this.kryptonHeaderGroupScheduleRange.ValuesPrimary.Heading = resources.GetString("kryptonHeaderGroupScheduleRange.ValuesPrimary.Heading");
            this.kryptonHeaderGroupScheduleRange.ValuesPrimary.Image = null;
            this.kryptonHeaderGroupScheduleRange.ValuesPrimary.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonHeaderGroupScheduleRange.ValuesPrimary.ImageTransparentColor")));
            this.kryptonHeaderGroupScheduleRange.ValuesSecondary.Description = resources.GetString("kryptonHeaderGroupScheduleRange.ValuesSecondary.Description");
            this.kryptonHeaderGroupScheduleRange.ValuesSecondary.Heading = resources.GetString("kryptonHeaderGroupScheduleRange.ValuesSecondary.Heading");
            this.kryptonHeaderGroupScheduleRange.ValuesSecondary.Image = null;
            this.kryptonHeaderGroupScheduleRange.ValuesSecondary.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonHeaderGroupScheduleRange.ValuesSecondary.ImageTransparentColor")));
            // 
            // dEndDate
            // 
            this.dEndDate.AccessibleDescription = null;
            this.dEndDate.AccessibleName = null;
            resources.ApplyResources(this.dEndDate, "dEndDate");
            this.dEndDate.BackgroundImage = null;
            this.dEndDate.CalendarFont = null;
            this.dEndDate.Font = null;
            this.helpProvider1.SetHelpKeyword(this.dEndDate, null);
            this.helpProvider1.SetHelpNavigator(this.dEndDate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dEndDate.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.dEndDate, resources.GetString("dEndDate.HelpString"));
            this.dEndDate.Name = "dEndDate";
            this.helpProvider1.SetShowHelp(this.dEndDate, ((bool)(resources.GetObject("dEndDate.ShowHelp"))));
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.AccessibleDescription = null;
            this.kryptonLabel7.AccessibleName = null;
            resources.ApplyResources(this.kryptonLabel7, "kryptonLabel7");
            this.kryptonLabel7.BackgroundImage = null;
            this.kryptonLabel7.Font = null;
            this.helpProvider1.SetHelpKeyword(this.kryptonLabel7, null);
            this.helpProvider1.SetHelpNavigator(this.kryptonLabel7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("kryptonLabel7.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.kryptonLabel7, null);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.helpProvider1.SetShowHelp(this.kryptonLabel7, ((bool)(resources.GetObject("kryptonLabel7.ShowHelp"))));
            this.kryptonLabel7.Values.ExtraText = resources.GetString("kryptonLabel7.Values.ExtraText");
            this.kryptonLabel7.Values.Image = null;
            this.kryptonLabel7.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel7.Values.ImageTransparentColor")));
            this.kryptonLabel7.Values.Text = resources.GetString("kryptonLabel7.Values.Text");
            // 
            // tOccurences
            // 
            this.tOccurences.AccessibleDescription = null;
            this.tOccurences.AccessibleName = null;
            resources.ApplyResources(this.tOccurences, "tOccurences");
            this.tOccurences.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tOccurences, null);
            this.helpProvider1.SetHelpNavigator(this.tOccurences, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tOccurences.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tOccurences, resources.GetString("tOccurences.HelpString"));
            this.tOccurences.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tOccurences.Name = "tOccurences";
            this.helpProvider1.SetShowHelp(this.tOccurences, ((bool)(resources.GetObject("tOccurences.ShowHelp"))));
            this.tOccurences.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // rNoEnd
            // 
            this.rNoEnd.AccessibleDescription = null;
            this.rNoEnd.AccessibleName = null;
            resources.ApplyResources(this.rNoEnd, "rNoEnd");
            this.rNoEnd.BackColor = System.Drawing.Color.Transparent;
            this.rNoEnd.BackgroundImage = null;
            this.rNoEnd.Checked = true;
            this.rNoEnd.Font = null;
            this.helpProvider1.SetHelpKeyword(this.rNoEnd, null);
            this.helpProvider1.SetHelpNavigator(this.rNoEnd, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rNoEnd.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.rNoEnd, resources.GetString("rNoEnd.HelpString"));
            this.rNoEnd.Name = "rNoEnd";
            this.helpProvider1.SetShowHelp(this.rNoEnd, ((bool)(resources.GetObject("rNoEnd.ShowHelp"))));
            this.rNoEnd.TabStop = true;
            this.rNoEnd.UseVisualStyleBackColor = false;
            this.rNoEnd.CheckedChanged += new System.EventHandler(this.rNoEnd_CheckedChanged);
            // 
            // rEndOccurences
            // 
            this.rEndOccurences.AccessibleDescription = null;
            this.rEndOccurences.AccessibleName = null;
            resources.ApplyResources(this.rEndOccurences, "rEndOccurences");
            this.rEndOccurences.BackColor = System.Drawing.Color.Transparent;
            this.rEndOccurences.BackgroundImage = null;
            this.rEndOccurences.Font = null;
            this.helpProvider1.SetHelpKeyword(this.rEndOccurences, null);
            this.helpProvider1.SetHelpNavigator(this.rEndOccurences, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rEndOccurences.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.rEndOccurences, resources.GetString("rEndOccurences.HelpString"));
            this.rEndOccurences.Name = "rEndOccurences";
            this.helpProvider1.SetShowHelp(this.rEndOccurences, ((bool)(resources.GetObject("rEndOccurences.ShowHelp"))));
            this.rEndOccurences.UseVisualStyleBackColor = false;
            this.rEndOccurences.CheckedChanged += new System.EventHandler(this.rEndOccurences_CheckedChanged);
            // 
            // rEndBy
            // 
            this.rEndBy.AccessibleDescription = null;
            this.rEndBy.AccessibleName = null;
            resources.ApplyResources(this.rEndBy, "rEndBy");
            this.rEndBy.BackColor = System.Drawing.Color.Transparent;
            this.rEndBy.BackgroundImage = null;
            this.rEndBy.Font = null;
            this.helpProvider1.SetHelpKeyword(this.rEndBy, null);
            this.helpProvider1.SetHelpNavigator(this.rEndBy, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rEndBy.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.rEndBy, resources.GetString("rEndBy.HelpString"));
            this.rEndBy.Name = "rEndBy";
            this.helpProvider1.SetShowHelp(this.rEndBy, ((bool)(resources.GetObject("rEndBy.ShowHelp"))));
            this.rEndBy.UseVisualStyleBackColor = false;
            this.rEndBy.CheckedChanged += new System.EventHandler(this.rEndBy_CheckedChanged);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.AccessibleDescription = null;
            this.kryptonLabel6.AccessibleName = null;
            resources.ApplyResources(this.kryptonLabel6, "kryptonLabel6");
            this.kryptonLabel6.BackgroundImage = null;
            this.kryptonLabel6.Font = null;
            this.helpProvider1.SetHelpKeyword(this.kryptonLabel6, null);
            this.helpProvider1.SetHelpNavigator(this.kryptonLabel6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("kryptonLabel6.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.kryptonLabel6, null);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.helpProvider1.SetShowHelp(this.kryptonLabel6, ((bool)(resources.GetObject("kryptonLabel6.ShowHelp"))));
            this.kryptonLabel6.Values.ExtraText = resources.GetString("kryptonLabel6.Values.ExtraText");
            this.kryptonLabel6.Values.Image = null;
            this.kryptonLabel6.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabel6.Values.ImageTransparentColor")));
            this.kryptonLabel6.Values.Text = resources.GetString("kryptonLabel6.Values.Text");
            // 
            // dStartDate
            // 
            this.dStartDate.AccessibleDescription = null;
            this.dStartDate.AccessibleName = null;
            resources.ApplyResources(this.dStartDate, "dStartDate");
            this.dStartDate.BackgroundImage = null;
            this.dStartDate.CalendarFont = null;
            this.dStartDate.Font = null;
            this.helpProvider1.SetHelpKeyword(this.dStartDate, null);
            this.helpProvider1.SetHelpNavigator(this.dStartDate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("dStartDate.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.dStartDate, resources.GetString("dStartDate.HelpString"));
            this.dStartDate.Name = "dStartDate";
            this.helpProvider1.SetShowHelp(this.dStartDate, ((bool)(resources.GetObject("dStartDate.ShowHelp"))));
            // 
            // tabControl1
            // 
            this.tabControl1.AccessibleDescription = null;
            this.tabControl1.AccessibleName = null;
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.BackgroundImage = null;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tabControl1, null);
            this.helpProvider1.SetHelpNavigator(this.tabControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabControl1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tabControl1, null);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.helpProvider1.SetShowHelp(this.tabControl1, ((bool)(resources.GetObject("tabControl1.ShowHelp"))));
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AccessibleDescription = null;
            this.tabPage1.AccessibleName = null;
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.BackgroundImage = null;
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tabPage1, null);
            this.helpProvider1.SetHelpNavigator(this.tabPage1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPage1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tabPage1, null);
            this.tabPage1.Name = "tabPage1";
            this.helpProvider1.SetShowHelp(this.tabPage1, ((bool)(resources.GetObject("tabPage1.ShowHelp"))));
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AccessibleDescription = null;
            this.tableLayoutPanel1.AccessibleName = null;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackgroundImage = null;
            this.tableLayoutPanel1.Controls.Add(this.kryptonHeaderGroupScheduleList, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.kryptonHeaderGroupScheduleTime, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.kryptonHeaderGroupSchedulePattern, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.kryptonHeaderGroupScheduleRange, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.kryptonPanel1, 1, 0);
            this.tableLayoutPanel1.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tableLayoutPanel1, null);
            this.helpProvider1.SetHelpNavigator(this.tableLayoutPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tableLayoutPanel1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tableLayoutPanel1, null);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.helpProvider1.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.AccessibleDescription = null;
            this.kryptonPanel1.AccessibleName = null;
            resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
            this.kryptonPanel1.BackgroundImage = null;
            this.kryptonPanel1.Controls.Add(this.btnUpdateSchedule);
            this.kryptonPanel1.Controls.Add(this.btnDeleteSchedule);
            this.kryptonPanel1.Controls.Add(this.btnAddSchedule);
            this.kryptonPanel1.Font = null;
            this.helpProvider1.SetHelpKeyword(this.kryptonPanel1, null);
            this.helpProvider1.SetHelpNavigator(this.kryptonPanel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("kryptonPanel1.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.kryptonPanel1, null);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.helpProvider1.SetShowHelp(this.kryptonPanel1, ((bool)(resources.GetObject("kryptonPanel1.ShowHelp"))));
            // 
            // btnUpdateSchedule
            // 
            this.btnUpdateSchedule.AccessibleDescription = null;
            this.btnUpdateSchedule.AccessibleName = null;
            resources.ApplyResources(this.btnUpdateSchedule, "btnUpdateSchedule");
            this.btnUpdateSchedule.BackgroundImage = null;
            this.btnUpdateSchedule.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnUpdateSchedule, null);
            this.helpProvider1.SetHelpNavigator(this.btnUpdateSchedule, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnUpdateSchedule.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnUpdateSchedule, resources.GetString("btnUpdateSchedule.HelpString"));
            this.btnUpdateSchedule.Name = "btnUpdateSchedule";
            this.helpProvider1.SetShowHelp(this.btnUpdateSchedule, ((bool)(resources.GetObject("btnUpdateSchedule.ShowHelp"))));
            this.btnUpdateSchedule.Values.ExtraText = resources.GetString("btnUpdateSchedule.Values.ExtraText");
            this.btnUpdateSchedule.Values.Image = null;
            this.btnUpdateSchedule.Values.ImageStates.ImageCheckedNormal = null;
            this.btnUpdateSchedule.Values.ImageStates.ImageCheckedPressed = null;
            this.btnUpdateSchedule.Values.ImageStates.ImageCheckedTracking = null;
            this.btnUpdateSchedule.Values.ImageStates.ImageDisabled = null;
            this.btnUpdateSchedule.Values.ImageStates.ImageNormal = null;
            this.btnUpdateSchedule.Values.ImageStates.ImagePressed = null;
            this.btnUpdateSchedule.Values.ImageStates.ImageTracking = null;
            this.btnUpdateSchedule.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnUpdateSchedule.Values.ImageTransparentColor")));
            this.btnUpdateSchedule.Values.Text = resources.GetString("btnUpdateSchedule.Values.Text");
            this.btnUpdateSchedule.Click += new System.EventHandler(this.btnUpdateSchedule_Click);
            // 
            // btnDeleteSchedule
            // 
            this.btnDeleteSchedule.AccessibleDescription = null;
            this.btnDeleteSchedule.AccessibleName = null;
            resources.ApplyResources(this.btnDeleteSchedule, "btnDeleteSchedule");
            this.btnDeleteSchedule.BackgroundImage = null;
            this.btnDeleteSchedule.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnDeleteSchedule, null);
            this.helpProvider1.SetHelpNavigator(this.btnDeleteSchedule, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnDeleteSchedule.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnDeleteSchedule, resources.GetString("btnDeleteSchedule.HelpString"));
            this.btnDeleteSchedule.Name = "btnDeleteSchedule";
            this.helpProvider1.SetShowHelp(this.btnDeleteSchedule, ((bool)(resources.GetObject("btnDeleteSchedule.ShowHelp"))));
            this.btnDeleteSchedule.Values.ExtraText = resources.GetString("btnDeleteSchedule.Values.ExtraText");
            this.btnDeleteSchedule.Values.Image = null;
            this.btnDeleteSchedule.Values.ImageStates.ImageCheckedNormal = null;
            this.btnDeleteSchedule.Values.ImageStates.ImageCheckedPressed = null;
            this.btnDeleteSchedule.Values.ImageStates.ImageCheckedTracking = null;
            this.btnDeleteSchedule.Values.ImageStates.ImageDisabled = null;
            this.btnDeleteSchedule.Values.ImageStates.ImageNormal = null;
            this.btnDeleteSchedule.Values.ImageStates.ImagePressed = null;
            this.btnDeleteSchedule.Values.ImageStates.ImageTracking = null;
            this.btnDeleteSchedule.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnDeleteSchedule.Values.ImageTransparentColor")));
            this.btnDeleteSchedule.Values.Text = resources.GetString("btnDeleteSchedule.Values.Text");
            this.btnDeleteSchedule.Click += new System.EventHandler(this.btnDeleteSchedule_Click);
            // 
            // btnAddSchedule
            // 
            this.btnAddSchedule.AccessibleDescription = null;
            this.btnAddSchedule.AccessibleName = null;
            resources.ApplyResources(this.btnAddSchedule, "btnAddSchedule");
            this.btnAddSchedule.BackgroundImage = null;
            this.btnAddSchedule.Font = null;
            this.helpProvider1.SetHelpKeyword(this.btnAddSchedule, null);
            this.helpProvider1.SetHelpNavigator(this.btnAddSchedule, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnAddSchedule.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.btnAddSchedule, resources.GetString("btnAddSchedule.HelpString"));
            this.btnAddSchedule.Name = "btnAddSchedule";
            this.helpProvider1.SetShowHelp(this.btnAddSchedule, ((bool)(resources.GetObject("btnAddSchedule.ShowHelp"))));
            this.btnAddSchedule.Values.ExtraText = resources.GetString("btnAddSchedule.Values.ExtraText");
            this.btnAddSchedule.Values.Image = null;
            this.btnAddSchedule.Values.ImageStates.ImageCheckedNormal = null;
            this.btnAddSchedule.Values.ImageStates.ImageCheckedPressed = null;
            this.btnAddSchedule.Values.ImageStates.ImageCheckedTracking = null;
            this.btnAddSchedule.Values.ImageStates.ImageDisabled = null;
            this.btnAddSchedule.Values.ImageStates.ImageNormal = null;
            this.btnAddSchedule.Values.ImageStates.ImagePressed = null;
            this.btnAddSchedule.Values.ImageStates.ImageTracking = null;
            this.btnAddSchedule.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("btnAddSchedule.Values.ImageTransparentColor")));
            this.btnAddSchedule.Values.Text = resources.GetString("btnAddSchedule.Values.Text");
            this.btnAddSchedule.Click += new System.EventHandler(this.btnAddSchedule_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.AccessibleDescription = null;
            this.tabPage2.AccessibleName = null;
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.BackgroundImage = null;
            this.tabPage2.Controls.Add(this.calendar);
            this.tabPage2.Font = null;
            this.helpProvider1.SetHelpKeyword(this.tabPage2, null);
            this.helpProvider1.SetHelpNavigator(this.tabPage2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabPage2.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.tabPage2, null);
            this.tabPage2.Name = "tabPage2";
            this.helpProvider1.SetShowHelp(this.tabPage2, ((bool)(resources.GetObject("tabPage2.ShowHelp"))));
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // calendar
            // 
            this.calendar.AccessibleDescription = null;
            this.calendar.AccessibleName = null;
            resources.ApplyResources(this.calendar, "calendar");
            this.calendar.BackgroundImage = null;
            this.calendar.BoldedDates = ((System.Collections.Generic.List<System.DateTime>)(resources.GetObject("calendar.BoldedDates")));
            this.calendar.CalendarSize = new System.Drawing.Size(3, 1);
            this.calendar.CalendarSpacing = 2;
            this.calendar.Font = null;
            this.helpProvider1.SetHelpKeyword(this.calendar, null);
            this.helpProvider1.SetHelpNavigator(this.calendar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("calendar.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this.calendar, null);
            this.calendar.Name = "calendar";
            this.calendar.ScrollChange = 1;
            this.helpProvider1.SetShowHelp(this.calendar, ((bool)(resources.GetObject("calendar.ShowHelp"))));
            this.calendar.StartMonth = new System.DateTime(2005, 11, 1, 0, 0, 0, 0);
            this.calendar.DateRangeChanged += new CyraVo.MonthCalendarPlus.MonthCalendarPlus.OnDateRangeChanged(this.calendar_DateRangeChanged);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = null;
            // 
            // RecurrenceUI
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.tabControl1);
            this.helpProvider1.SetHelpKeyword(this, null);
            this.helpProvider1.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider1.SetHelpString(this, null);
            this.Name = "RecurrenceUI";
            this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.RecurrenceUI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupScheduleList.Panel)).EndInit();
            this.kryptonHeaderGroupScheduleList.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupScheduleList)).EndInit();
            this.kryptonHeaderGroupScheduleList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupScheduleTime.Panel)).EndInit();
            this.kryptonHeaderGroupScheduleTime.Panel.ResumeLayout(false);
            this.kryptonHeaderGroupScheduleTime.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupScheduleTime)).EndInit();
            this.kryptonHeaderGroupScheduleTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupSchedulePattern.Panel)).EndInit();
            this.kryptonHeaderGroupSchedulePattern.Panel.ResumeLayout(false);
            this.kryptonHeaderGroupSchedulePattern.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupSchedulePattern)).EndInit();
            this.kryptonHeaderGroupSchedulePattern.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tDayOfMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tRecur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupScheduleRange.Panel)).EndInit();
            this.kryptonHeaderGroupScheduleRange.Panel.ResumeLayout(false);
            this.kryptonHeaderGroupScheduleRange.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroupScheduleRange)).EndInit();
            this.kryptonHeaderGroupScheduleRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tOccurences)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.MaskedTextBox mEndTime;
        private System.Windows.Forms.MaskedTextBox mStartTime;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private CyraVo.MonthCalendarPlus.MonthCalendarPlus calendar;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroupScheduleTime;
        private System.Windows.Forms.CheckBox cUseEndTime;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtUrl;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroupSchedulePattern;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lRecurLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private System.Windows.Forms.NumericUpDown tDayOfMonth;
        private System.Windows.Forms.NumericUpDown tRecur;
        private System.Windows.Forms.RadioButton rYearly;
        private System.Windows.Forms.RadioButton rMonthly;
        private System.Windows.Forms.RadioButton rWeekly;
        private System.Windows.Forms.RadioButton rDaily;
        private System.Windows.Forms.CheckedListBox ons;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroupScheduleRange;
        private System.Windows.Forms.DateTimePicker dEndDate;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private System.Windows.Forms.NumericUpDown tOccurences;
        private System.Windows.Forms.RadioButton rNoEnd;
        private System.Windows.Forms.RadioButton rEndOccurences;
        private System.Windows.Forms.RadioButton rEndBy;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private System.Windows.Forms.DateTimePicker dStartDate;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroupScheduleList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnUpdateSchedule;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnDeleteSchedule;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnAddSchedule;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnGetPreset;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnGetFavorite;
        private System.Windows.Forms.ListView listViewSchedules;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ComboBox cboRecProfiles;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private System.Windows.Forms.HelpProvider helpProvider1;
    }
}
