namespace OnlineRadioTuner
{
	sealed partial class FormMain
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openURLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.infoPaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.albumArtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vUMeterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.winampDSPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.presetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.favoritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addCurrentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.swedishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dutchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpTopicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.sendFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.releaseNotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.donateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enterSerialNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.checkForUpdatedPresetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripInfo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyInformationToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripControls = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonPrev = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPlay = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPause = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorRec = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButtonRecord = new System.Windows.Forms.ToolStripSplitButton();
            this.stopRecordingAtNextSongchangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startRecordingAtNextSongchangeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openReordingFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorMute = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonMute = new System.Windows.Forms.ToolStripButton();
            this.btnQuickPreset1 = new System.Windows.Forms.ToolStripButton();
            this.btnQuickPreset2 = new System.Windows.Forms.ToolStripButton();
            this.btnQuickPreset3 = new System.Windows.Forms.ToolStripButton();
            this.btnQuickPreset4 = new System.Windows.Forms.ToolStripButton();
            this.btnQuickPreset5 = new System.Windows.Forms.ToolStripButton();
            this.notifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuSystray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.presetsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.muteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.timerCleanup = new System.Windows.Forms.Timer(this.components);
            this.timerStopRecord = new System.Windows.Forms.Timer(this.components);
            this.timerFlash = new System.Windows.Forms.Timer(this.components);
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.kryptonPalette1 = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
            this.timerElapsed = new System.Windows.Forms.Timer(this.components);
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelType = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelElapsedTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tableLayoutPanelInfoAndArt = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanelInfo = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAlbum = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblArtist = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblComment = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lblGenre = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblYear = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.flowLayoutPanelVU = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStripQuickPresets = new System.Windows.Forms.ToolStrip();
            this.contextMenuQuickFavorites = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editQuickFavoritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.peakMeter = new OnlineRadioTuner.PeakMeterCtrl();
            this.backgroundWorkerCheckForUpdates = new System.ComponentModel.BackgroundWorker();
            this.panelInfoAndArt = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.panelControls = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.menuStripMain.SuspendLayout();
            this.contextMenuStripInfo.SuspendLayout();
            this.toolStripControls.SuspendLayout();
            this.contextMenuSystray.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.tableLayoutPanelInfoAndArt.SuspendLayout();
            this.flowLayoutPanelInfo.SuspendLayout();
            this.flowLayoutPanelVU.SuspendLayout();
            this.toolStripQuickPresets.SuspendLayout();
            this.contextMenuQuickFavorites.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelInfoAndArt)).BeginInit();
            this.panelInfoAndArt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControls)).BeginInit();
            this.panelControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripMain
            // 
            resources.ApplyResources(this.menuStripMain, "menuStripMain");
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.presetsToolStripMenuItem,
            this.favoritesToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStripMain.Name = "menuStripMain";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openURLToolStripMenuItem,
            this.toolStripMenuItem1,
            this.propertiesToolStripMenuItem,
            this.toolStripMenuItem5,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
            // 
            // openURLToolStripMenuItem
            // 
            this.openURLToolStripMenuItem.Image = global::OnlineRadioTuner.Properties.Resources.MenuFileOpenIcon;
            this.openURLToolStripMenuItem.Name = "openURLToolStripMenuItem";
            resources.ApplyResources(this.openURLToolStripMenuItem, "openURLToolStripMenuItem");
            this.openURLToolStripMenuItem.Click += new System.EventHandler(this.openURLToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Image = global::OnlineRadioTuner.Properties.Resources.MenuLayersLayerPropertiesIcon;
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            resources.ApplyResources(this.propertiesToolStripMenuItem, "propertiesToolStripMenuItem");
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::OnlineRadioTuner.Properties.Resources.cancel;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showLogToolStripMenuItem,
            this.toolStripMenuItem4,
            this.infoPaneToolStripMenuItem,
            this.albumArtToolStripMenuItem,
            this.vUMeterToolStripMenuItem,
            this.toolStripMenuItem9,
            this.winampDSPToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
            // 
            // showLogToolStripMenuItem
            // 
            this.showLogToolStripMenuItem.Image = global::OnlineRadioTuner.Properties.Resources.report;
            this.showLogToolStripMenuItem.Name = "showLogToolStripMenuItem";
            resources.ApplyResources(this.showLogToolStripMenuItem, "showLogToolStripMenuItem");
            this.showLogToolStripMenuItem.Click += new System.EventHandler(this.showLogToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // infoPaneToolStripMenuItem
            // 
            this.infoPaneToolStripMenuItem.CheckOnClick = true;
            this.infoPaneToolStripMenuItem.Name = "infoPaneToolStripMenuItem";
            resources.ApplyResources(this.infoPaneToolStripMenuItem, "infoPaneToolStripMenuItem");
            this.infoPaneToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.infoPaneToolStripMenuItem_CheckStateChanged);
            // 
            // albumArtToolStripMenuItem
            // 
            this.albumArtToolStripMenuItem.CheckOnClick = true;
            this.albumArtToolStripMenuItem.Name = "albumArtToolStripMenuItem";
            resources.ApplyResources(this.albumArtToolStripMenuItem, "albumArtToolStripMenuItem");
            this.albumArtToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.albumArtToolStripMenuItem_CheckStateChanged);
            // 
            // vUMeterToolStripMenuItem
            // 
            this.vUMeterToolStripMenuItem.CheckOnClick = true;
            this.vUMeterToolStripMenuItem.Name = "vUMeterToolStripMenuItem";
            resources.ApplyResources(this.vUMeterToolStripMenuItem, "vUMeterToolStripMenuItem");
            this.vUMeterToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.vUMeterToolStripMenuItem_CheckStateChanged);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
            // 
            // winampDSPToolStripMenuItem
            // 
            this.winampDSPToolStripMenuItem.Name = "winampDSPToolStripMenuItem";
            resources.ApplyResources(this.winampDSPToolStripMenuItem, "winampDSPToolStripMenuItem");
            this.winampDSPToolStripMenuItem.Click += new System.EventHandler(this.winampDSPToolStripMenuItem_Click);
            // 
            // presetsToolStripMenuItem
            // 
            this.presetsToolStripMenuItem.Name = "presetsToolStripMenuItem";
            resources.ApplyResources(this.presetsToolStripMenuItem, "presetsToolStripMenuItem");
            this.presetsToolStripMenuItem.Click += new System.EventHandler(this.presetsToolStripMenuItem1_Click);
            // 
            // favoritesToolStripMenuItem
            // 
            this.favoritesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addCurrentToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolStripMenuItem8});
            this.favoritesToolStripMenuItem.Name = "favoritesToolStripMenuItem";
            resources.ApplyResources(this.favoritesToolStripMenuItem, "favoritesToolStripMenuItem");
            // 
            // addCurrentToolStripMenuItem
            // 
            this.addCurrentToolStripMenuItem.Image = global::OnlineRadioTuner.Properties.Resources.Fav;
            this.addCurrentToolStripMenuItem.Name = "addCurrentToolStripMenuItem";
            resources.ApplyResources(this.addCurrentToolStripMenuItem, "addCurrentToolStripMenuItem");
            this.addCurrentToolStripMenuItem.Tag = "keep";
            this.addCurrentToolStripMenuItem.Click += new System.EventHandler(this.addCurrentToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Image = global::OnlineRadioTuner.Properties.Resources.MenuEditPasteInToNewLayerIcon;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            resources.ApplyResources(this.editToolStripMenuItem, "editToolStripMenuItem");
            this.editToolStripMenuItem.Tag = "keep";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
            this.toolStripMenuItem8.Tag = "keep";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.languageToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            resources.ApplyResources(this.toolsToolStripMenuItem, "toolsToolStripMenuItem");
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Image = global::OnlineRadioTuner.Properties.Resources.SettingsIcon;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.autoToolStripMenuItem,
            this.englishToolStripMenuItem,
            this.swedishToolStripMenuItem,
            this.germanToolStripMenuItem,
            this.dutchToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
            // 
            // autoToolStripMenuItem
            // 
            this.autoToolStripMenuItem.Name = "autoToolStripMenuItem";
            resources.ApplyResources(this.autoToolStripMenuItem, "autoToolStripMenuItem");
            this.autoToolStripMenuItem.Click += new System.EventHandler(this.autoToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            resources.ApplyResources(this.englishToolStripMenuItem, "englishToolStripMenuItem");
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // swedishToolStripMenuItem
            // 
            this.swedishToolStripMenuItem.Name = "swedishToolStripMenuItem";
            resources.ApplyResources(this.swedishToolStripMenuItem, "swedishToolStripMenuItem");
            this.swedishToolStripMenuItem.Click += new System.EventHandler(this.swedishToolStripMenuItem_Click);
            // 
            // germanToolStripMenuItem
            // 
            this.germanToolStripMenuItem.Name = "germanToolStripMenuItem";
            resources.ApplyResources(this.germanToolStripMenuItem, "germanToolStripMenuItem");
            this.germanToolStripMenuItem.Click += new System.EventHandler(this.germanToolStripMenuItem_Click);
            // 
            // dutchToolStripMenuItem
            // 
            resources.ApplyResources(this.dutchToolStripMenuItem, "dutchToolStripMenuItem");
            this.dutchToolStripMenuItem.Name = "dutchToolStripMenuItem";
            this.dutchToolStripMenuItem.Click += new System.EventHandler(this.dutchToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpTopicsToolStripMenuItem,
            this.toolStripMenuItem14,
            this.sendFeedbackToolStripMenuItem,
            this.releaseNotesToolStripMenuItem,
            this.toolStripMenuItem2,
            this.donateToolStripMenuItem,
            this.enterSerialNumberToolStripMenuItem,
            this.toolStripMenuItem12,
            this.checkForUpdatedPresetsToolStripMenuItem,
            this.checkForUpdatesToolStripMenuItem,
            this.toolStripMenuItem13,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Overflow = System.Windows.Forms.ToolStripItemOverflow.AsNeeded;
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // helpTopicsToolStripMenuItem
            // 
            this.helpTopicsToolStripMenuItem.Image = global::OnlineRadioTuner.Properties.Resources.MenuHelpHelpTopicsIcon;
            this.helpTopicsToolStripMenuItem.Name = "helpTopicsToolStripMenuItem";
            resources.ApplyResources(this.helpTopicsToolStripMenuItem, "helpTopicsToolStripMenuItem");
            this.helpTopicsToolStripMenuItem.Click += new System.EventHandler(this.helpTopicsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            resources.ApplyResources(this.toolStripMenuItem14, "toolStripMenuItem14");
            // 
            // sendFeedbackToolStripMenuItem
            // 
            this.sendFeedbackToolStripMenuItem.Image = global::OnlineRadioTuner.Properties.Resources.MenuHelpSendFeedbackIcon;
            this.sendFeedbackToolStripMenuItem.Name = "sendFeedbackToolStripMenuItem";
            resources.ApplyResources(this.sendFeedbackToolStripMenuItem, "sendFeedbackToolStripMenuItem");
            this.sendFeedbackToolStripMenuItem.Click += new System.EventHandler(this.sendFeedbackToolStripMenuItem_Click);
            // 
            // releaseNotesToolStripMenuItem
            // 
            this.releaseNotesToolStripMenuItem.Name = "releaseNotesToolStripMenuItem";
            resources.ApplyResources(this.releaseNotesToolStripMenuItem, "releaseNotesToolStripMenuItem");
            this.releaseNotesToolStripMenuItem.Click += new System.EventHandler(this.releaseNotesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // donateToolStripMenuItem
            // 
            this.donateToolStripMenuItem.Image = global::OnlineRadioTuner.Properties.Resources.cart;
            this.donateToolStripMenuItem.Name = "donateToolStripMenuItem";
            resources.ApplyResources(this.donateToolStripMenuItem, "donateToolStripMenuItem");
            this.donateToolStripMenuItem.Click += new System.EventHandler(this.donateToolStripMenuItem_Click);
            // 
            // enterSerialNumberToolStripMenuItem
            // 
            this.enterSerialNumberToolStripMenuItem.Image = global::OnlineRadioTuner.Properties.Resources.key_add;
            this.enterSerialNumberToolStripMenuItem.Name = "enterSerialNumberToolStripMenuItem";
            resources.ApplyResources(this.enterSerialNumberToolStripMenuItem, "enterSerialNumberToolStripMenuItem");
            this.enterSerialNumberToolStripMenuItem.Click += new System.EventHandler(this.enterSerialNumberToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            resources.ApplyResources(this.toolStripMenuItem12, "toolStripMenuItem12");
            // 
            // checkForUpdatedPresetsToolStripMenuItem
            // 
            this.checkForUpdatedPresetsToolStripMenuItem.Image = global::OnlineRadioTuner.Properties.Resources.MenuHelpCheckForUpdatesIcon;
            this.checkForUpdatedPresetsToolStripMenuItem.Name = "checkForUpdatedPresetsToolStripMenuItem";
            resources.ApplyResources(this.checkForUpdatedPresetsToolStripMenuItem, "checkForUpdatedPresetsToolStripMenuItem");
            this.checkForUpdatedPresetsToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatedPresetsToolStripMenuItem_Click);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Image = global::OnlineRadioTuner.Properties.Resources.MenuHelpCheckForUpdatesIcon;
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            resources.ApplyResources(this.checkForUpdatesToolStripMenuItem, "checkForUpdatesToolStripMenuItem");
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            resources.ApplyResources(this.toolStripMenuItem13, "toolStripMenuItem13");
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = global::OnlineRadioTuner.Properties.Resources.CyraVo1;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // contextMenuStripInfo
            // 
            resources.ApplyResources(this.contextMenuStripInfo, "contextMenuStripInfo");
            this.contextMenuStripInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyInformationToClipboardToolStripMenuItem});
            this.contextMenuStripInfo.Name = "contextMenuStripInfo";
            // 
            // copyInformationToClipboardToolStripMenuItem
            // 
            this.copyInformationToClipboardToolStripMenuItem.Image = global::OnlineRadioTuner.Properties.Resources.MenuEditCopyIcon;
            this.copyInformationToClipboardToolStripMenuItem.Name = "copyInformationToClipboardToolStripMenuItem";
            resources.ApplyResources(this.copyInformationToClipboardToolStripMenuItem, "copyInformationToClipboardToolStripMenuItem");
            this.copyInformationToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyInformationToClipboardToolStripMenuItem_Click);
            // 
            // toolStripControls
            // 
            this.toolStripControls.CanOverflow = false;
            resources.ApplyResources(this.toolStripControls, "toolStripControls");
            this.toolStripControls.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripControls.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripControls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonPrev,
            this.toolStripButtonPlay,
            this.toolStripButtonPause,
            this.toolStripButtonStop,
            this.toolStripButtonNext,
            this.toolStripSeparatorRec,
            this.toolStripSplitButtonRecord,
            this.toolStripSeparatorMute,
            this.toolStripButtonMute});
            this.toolStripControls.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripControls.Name = "toolStripControls";
            this.toolStripControls.Stretch = true;
            // 
            // toolStripButtonPrev
            // 
            this.toolStripButtonPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPrev.Image = global::OnlineRadioTuner.Properties.Resources.CircloGrey_24_player_previous;
            resources.ApplyResources(this.toolStripButtonPrev, "toolStripButtonPrev");
            this.toolStripButtonPrev.Name = "toolStripButtonPrev";
            this.toolStripButtonPrev.Click += new System.EventHandler(this.toolStripSplitButtonPrev_Click);
            // 
            // toolStripButtonPlay
            // 
            this.toolStripButtonPlay.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPlay.Image = global::OnlineRadioTuner.Properties.Resources.CircloGrey_24_player_play;
            resources.ApplyResources(this.toolStripButtonPlay, "toolStripButtonPlay");
            this.toolStripButtonPlay.Name = "toolStripButtonPlay";
            this.toolStripButtonPlay.Click += new System.EventHandler(this.toolStripSplitButtonPlay_Click);
            // 
            // toolStripButtonPause
            // 
            this.toolStripButtonPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonPause.Image = global::OnlineRadioTuner.Properties.Resources.CircloGrey_24_player_pause;
            resources.ApplyResources(this.toolStripButtonPause, "toolStripButtonPause");
            this.toolStripButtonPause.Name = "toolStripButtonPause";
            this.toolStripButtonPause.Click += new System.EventHandler(this.toolStripButtonPause_Click);
            // 
            // toolStripButtonStop
            // 
            this.toolStripButtonStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonStop.Image = global::OnlineRadioTuner.Properties.Resources.CircloGrey_24_player_stop;
            resources.ApplyResources(this.toolStripButtonStop, "toolStripButtonStop");
            this.toolStripButtonStop.Name = "toolStripButtonStop";
            this.toolStripButtonStop.Click += new System.EventHandler(this.toolStripButtonStop_Click);
            // 
            // toolStripButtonNext
            // 
            this.toolStripButtonNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNext.Image = global::OnlineRadioTuner.Properties.Resources.CircloGrey_24_player_next;
            resources.ApplyResources(this.toolStripButtonNext, "toolStripButtonNext");
            this.toolStripButtonNext.Name = "toolStripButtonNext";
            this.toolStripButtonNext.Click += new System.EventHandler(this.toolStripSplitButtonNext_Click);
            // 
            // toolStripSeparatorRec
            // 
            this.toolStripSeparatorRec.Name = "toolStripSeparatorRec";
            resources.ApplyResources(this.toolStripSeparatorRec, "toolStripSeparatorRec");
            // 
            // toolStripSplitButtonRecord
            // 
            this.toolStripSplitButtonRecord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButtonRecord.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stopRecordingAtNextSongchangeToolStripMenuItem,
            this.startRecordingAtNextSongchangeToolStripMenuItem,
            this.openReordingFolderToolStripMenuItem});
            resources.ApplyResources(this.toolStripSplitButtonRecord, "toolStripSplitButtonRecord");
            this.toolStripSplitButtonRecord.Name = "toolStripSplitButtonRecord";
            this.toolStripSplitButtonRecord.ButtonClick += new System.EventHandler(this.toolStripSplitButtonRecord_ButtonClick);
            // 
            // stopRecordingAtNextSongchangeToolStripMenuItem
            // 
            this.stopRecordingAtNextSongchangeToolStripMenuItem.CheckOnClick = true;
            this.stopRecordingAtNextSongchangeToolStripMenuItem.Name = "stopRecordingAtNextSongchangeToolStripMenuItem";
            resources.ApplyResources(this.stopRecordingAtNextSongchangeToolStripMenuItem, "stopRecordingAtNextSongchangeToolStripMenuItem");
            this.stopRecordingAtNextSongchangeToolStripMenuItem.Click += new System.EventHandler(this.stopRecordingAtNextSongchangeToolStripMenuItem_Click);
            // 
            // startRecordingAtNextSongchangeToolStripMenuItem
            // 
            this.startRecordingAtNextSongchangeToolStripMenuItem.CheckOnClick = true;
            this.startRecordingAtNextSongchangeToolStripMenuItem.Name = "startRecordingAtNextSongchangeToolStripMenuItem";
            resources.ApplyResources(this.startRecordingAtNextSongchangeToolStripMenuItem, "startRecordingAtNextSongchangeToolStripMenuItem");
            this.startRecordingAtNextSongchangeToolStripMenuItem.Click += new System.EventHandler(this.startRecordingAtNextSongchangeToolStripMenuItem_Click);
            // 
            // openReordingFolderToolStripMenuItem
            // 
            this.openReordingFolderToolStripMenuItem.Name = "openReordingFolderToolStripMenuItem";
            resources.ApplyResources(this.openReordingFolderToolStripMenuItem, "openReordingFolderToolStripMenuItem");
            this.openReordingFolderToolStripMenuItem.Click += new System.EventHandler(this.openReordingFolderToolStripMenuItem_Click);
            // 
            // toolStripSeparatorMute
            // 
            this.toolStripSeparatorMute.Name = "toolStripSeparatorMute";
            resources.ApplyResources(this.toolStripSeparatorMute, "toolStripSeparatorMute");
            // 
            // toolStripButtonMute
            // 
            this.toolStripButtonMute.CheckOnClick = true;
            this.toolStripButtonMute.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonMute.Image = global::OnlineRadioTuner.Properties.Resources.CircloGrey_24_sound;
            resources.ApplyResources(this.toolStripButtonMute, "toolStripButtonMute");
            this.toolStripButtonMute.Name = "toolStripButtonMute";
            this.toolStripButtonMute.Click += new System.EventHandler(this.toolStripButtonMute_Click);
            // 
            // btnQuickPreset1
            // 
            this.btnQuickPreset1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnQuickPreset1, "btnQuickPreset1");
            this.btnQuickPreset1.Margin = new System.Windows.Forms.Padding(8, 1, 0, 2);
            this.btnQuickPreset1.Name = "btnQuickPreset1";
            this.btnQuickPreset1.Click += new System.EventHandler(this.btnQuickPreset1_Click);
            // 
            // btnQuickPreset2
            // 
            this.btnQuickPreset2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnQuickPreset2, "btnQuickPreset2");
            this.btnQuickPreset2.Name = "btnQuickPreset2";
            this.btnQuickPreset2.Click += new System.EventHandler(this.btnQuickPreset2_Click);
            // 
            // btnQuickPreset3
            // 
            this.btnQuickPreset3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnQuickPreset3, "btnQuickPreset3");
            this.btnQuickPreset3.Name = "btnQuickPreset3";
            this.btnQuickPreset3.Click += new System.EventHandler(this.btnQuickPreset3_Click);
            // 
            // btnQuickPreset4
            // 
            this.btnQuickPreset4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnQuickPreset4, "btnQuickPreset4");
            this.btnQuickPreset4.Name = "btnQuickPreset4";
            this.btnQuickPreset4.Click += new System.EventHandler(this.btnQuickPreset4_Click);
            // 
            // btnQuickPreset5
            // 
            this.btnQuickPreset5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnQuickPreset5, "btnQuickPreset5");
            this.btnQuickPreset5.Name = "btnQuickPreset5";
            this.btnQuickPreset5.Click += new System.EventHandler(this.btnQuickPreset5_Click);
            // 
            // notifyIconMain
            // 
            this.notifyIconMain.ContextMenuStrip = this.contextMenuSystray;
            resources.ApplyResources(this.notifyIconMain, "notifyIconMain");
            this.notifyIconMain.DoubleClick += new System.EventHandler(this.notifyIconMain_DoubleClick);
            // 
            // contextMenuSystray
            // 
            resources.ApplyResources(this.contextMenuSystray, "contextMenuSystray");
            this.contextMenuSystray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreToolStripMenuItem,
            this.toolStripMenuItem3,
            this.presetsToolStripMenuItem1,
            this.toolStripMenuItem6,
            this.muteToolStripMenuItem,
            this.toolStripMenuItem7,
            this.exitToolStripMenuItem1});
            this.contextMenuSystray.Name = "contextMenuSystray";
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Image = global::OnlineRadioTuner.Properties.Resources.application_get;
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            resources.ApplyResources(this.restoreToolStripMenuItem, "restoreToolStripMenuItem");
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // presetsToolStripMenuItem1
            // 
            this.presetsToolStripMenuItem1.Image = global::OnlineRadioTuner.Properties.Resources.application_view_list;
            this.presetsToolStripMenuItem1.Name = "presetsToolStripMenuItem1";
            resources.ApplyResources(this.presetsToolStripMenuItem1, "presetsToolStripMenuItem1");
            this.presetsToolStripMenuItem1.Click += new System.EventHandler(this.presetsToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            // 
            // muteToolStripMenuItem
            // 
            this.muteToolStripMenuItem.Image = global::OnlineRadioTuner.Properties.Resources.sound_none;
            this.muteToolStripMenuItem.Name = "muteToolStripMenuItem";
            resources.ApplyResources(this.muteToolStripMenuItem, "muteToolStripMenuItem");
            this.muteToolStripMenuItem.Click += new System.EventHandler(this.muteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Image = global::OnlineRadioTuner.Properties.Resources.cancel;
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            resources.ApplyResources(this.exitToolStripMenuItem1, "exitToolStripMenuItem1");
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // timerCleanup
            // 
            this.timerCleanup.Interval = 1500;
            this.timerCleanup.Tick += new System.EventHandler(this.timerCleanup_Tick);
            // 
            // timerStopRecord
            // 
            this.timerStopRecord.Interval = 10000;
            // 
            // timerFlash
            // 
            this.timerFlash.Interval = 750;
            this.timerFlash.Tag = "gray";
            this.timerFlash.Tick += new System.EventHandler(this.timerFlash_Tick);
            // 
            // kryptonManager1
            // 
            this.kryptonManager1.GlobalPalette = this.kryptonPalette1;
            this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.SparkleBlue;
            // 
            // kryptonPalette1
            // 
            this.kryptonPalette1.BasePaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.kryptonPalette1.Common.StateCommon.Content.LongText.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonPalette1.Common.StateCommon.Content.LongText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SingleBitPerPixelGridFit;
            this.kryptonPalette1.Common.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kryptonPalette1.Common.StateCommon.Content.ShortText.Hint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.SingleBitPerPixelGridFit;
            this.kryptonPalette1.DragDrop.DropDockActive = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.DropDockBack = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.DropDockBorder = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.DropDockInactive = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.SolidBack = System.Drawing.Color.Empty;
            this.kryptonPalette1.DragDrop.SolidBorder = System.Drawing.Color.Empty;
            this.kryptonPalette1.GridStyles.GridCommon.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPalette1.GridStyles.GridCustom1.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPalette1.GridStyles.GridList.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPalette1.GridStyles.GridSheet.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StatePressed.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppButton.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocs.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocsEntry.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuDocsTitle.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuInner.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonAppMenuOuter.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBack.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGalleryBorder.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.DisabledDark = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.DisabledLight = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.GroupDialogDark = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.GroupDialogLight = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.GroupSeparatorDark = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.GroupSeparatorLight = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.MinimizeBarDarkColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.MinimizeBarLightColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.QATButtonDarkColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.QATButtonLightColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.TabSeparatorColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGeneral.TabSeparatorContextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCheckedNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupArea.StateContextCheckedNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupButtonText.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupButtonText.StateDisabled.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupButtonText.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCheckBoxText.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCheckBoxText.StateDisabled.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCheckBoxText.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBack.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedBorder.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBack.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedFrameBorder.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateContextNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateContextTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupCollapsedText.StateTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupLabelText.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupLabelText.StateDisabled.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupLabelText.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalBorder.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateContextTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupNormalTitle.StateTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupRadioButtonText.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupRadioButtonText.StateDisabled.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonGroupRadioButtonText.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATFullbar.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateActive.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATMinibar.StateInactive.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonQATOverflow.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.OverrideFocus.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCheckedTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateCommon.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextCheckedTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateContextTracking.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateNormal.TextColor = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor1 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor2 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor3 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor4 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.BackColor5 = System.Drawing.Color.Empty;
            this.kryptonPalette1.Ribbon.RibbonTab.StateTracking.TextColor = System.Drawing.Color.Empty;
            // 
            // timerElapsed
            // 
            this.timerElapsed.Tick += new System.EventHandler(this.timerElapsed_Tick);
            // 
            // statusStripMain
            // 
            resources.ApplyResources(this.statusStripMain, "statusStripMain");
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelInfo,
            this.toolStripStatusLabelType,
            this.toolStripStatusLabelElapsedTime});
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStripMain.SizingGrip = false;
            // 
            // toolStripStatusLabelInfo
            // 
            this.toolStripStatusLabelInfo.AutoToolTip = true;
            this.toolStripStatusLabelInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelInfo.Name = "toolStripStatusLabelInfo";
            resources.ApplyResources(this.toolStripStatusLabelInfo, "toolStripStatusLabelInfo");
            this.toolStripStatusLabelInfo.Spring = true;
            // 
            // toolStripStatusLabelType
            // 
            resources.ApplyResources(this.toolStripStatusLabelType, "toolStripStatusLabelType");
            this.toolStripStatusLabelType.AutoToolTip = true;
            this.toolStripStatusLabelType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelType.Name = "toolStripStatusLabelType";
            // 
            // toolStripStatusLabelElapsedTime
            // 
            resources.ApplyResources(this.toolStripStatusLabelElapsedTime, "toolStripStatusLabelElapsedTime");
            this.toolStripStatusLabelElapsedTime.AutoToolTip = true;
            this.toolStripStatusLabelElapsedTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabelElapsedTime.Name = "toolStripStatusLabelElapsedTime";
            // 
            // tableLayoutPanelInfoAndArt
            // 
            this.tableLayoutPanelInfoAndArt.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanelInfoAndArt, "tableLayoutPanelInfoAndArt");
            this.tableLayoutPanelInfoAndArt.Controls.Add(this.flowLayoutPanelInfo, 0, 0);
            this.tableLayoutPanelInfoAndArt.Controls.Add(this.flowLayoutPanelVU, 0, 1);
            this.tableLayoutPanelInfoAndArt.Name = "tableLayoutPanelInfoAndArt";
            // 
            // flowLayoutPanelInfo
            // 
            this.flowLayoutPanelInfo.ContextMenuStrip = this.contextMenuStripInfo;
            this.flowLayoutPanelInfo.Controls.Add(this.lblAlbum);
            this.flowLayoutPanelInfo.Controls.Add(this.lblArtist);
            this.flowLayoutPanelInfo.Controls.Add(this.lblTitle);
            this.flowLayoutPanelInfo.Controls.Add(this.lblComment);
            this.flowLayoutPanelInfo.Controls.Add(this.lblGenre);
            this.flowLayoutPanelInfo.Controls.Add(this.lblYear);
            resources.ApplyResources(this.flowLayoutPanelInfo, "flowLayoutPanelInfo");
            this.flowLayoutPanelInfo.Name = "flowLayoutPanelInfo";
            // 
            // lblAlbum
            // 
            resources.ApplyResources(this.lblAlbum, "lblAlbum");
            this.lblAlbum.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.lblAlbum.Name = "lblAlbum";
            this.lblAlbum.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -2, -1, -2);
            this.lblAlbum.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lblAlbum.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.lblAlbum.Values.ExtraText = resources.GetString("lblAlbum.Values.ExtraText");
            this.lblAlbum.Values.Image = null;
            this.lblAlbum.Values.Text = resources.GetString("lblAlbum.Values.Text");
            // 
            // lblArtist
            // 
            resources.ApplyResources(this.lblArtist, "lblArtist");
            this.lblArtist.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.lblArtist.Name = "lblArtist";
            this.lblArtist.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -2, -1, -2);
            this.lblArtist.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lblArtist.Values.ExtraText = resources.GetString("lblArtist.Values.ExtraText");
            this.lblArtist.Values.Image = null;
            this.lblArtist.Values.Text = resources.GetString("lblArtist.Values.Text");
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -2, -1, -2);
            this.lblTitle.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lblTitle.Values.ExtraText = resources.GetString("lblTitle.Values.ExtraText");
            this.lblTitle.Values.Image = null;
            this.lblTitle.Values.Text = resources.GetString("lblTitle.Values.Text");
            // 
            // lblComment
            // 
            resources.ApplyResources(this.lblComment, "lblComment");
            this.lblComment.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.lblComment.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lblComment.Name = "lblComment";
            this.lblComment.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.lblComment.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -2, -1, -2);
            this.lblComment.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lblComment.Values.ExtraText = resources.GetString("lblComment.Values.ExtraText");
            this.lblComment.Values.Image = null;
            this.lblComment.Values.Text = resources.GetString("lblComment.Values.Text");
            this.lblComment.LinkClicked += new System.EventHandler(this.lblComment_LinkClicked);
            // 
            // lblGenre
            // 
            resources.ApplyResources(this.lblGenre, "lblGenre");
            this.lblGenre.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.lblGenre.Name = "lblGenre";
            this.lblGenre.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -2, -1, -2);
            this.lblGenre.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lblGenre.Values.ExtraText = resources.GetString("lblGenre.Values.ExtraText");
            this.lblGenre.Values.Image = null;
            this.lblGenre.Values.Text = resources.GetString("lblGenre.Values.Text");
            // 
            // lblYear
            // 
            resources.ApplyResources(this.lblYear, "lblYear");
            this.lblYear.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.lblYear.Name = "lblYear";
            this.lblYear.StateCommon.Padding = new System.Windows.Forms.Padding(-1, -2, -1, -2);
            this.lblYear.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lblYear.Values.ExtraText = resources.GetString("lblYear.Values.ExtraText");
            this.lblYear.Values.Image = null;
            this.lblYear.Values.Text = resources.GetString("lblYear.Values.Text");
            // 
            // flowLayoutPanelVU
            // 
            this.flowLayoutPanelVU.Controls.Add(this.toolStripQuickPresets);
            this.flowLayoutPanelVU.Controls.Add(this.peakMeter);
            resources.ApplyResources(this.flowLayoutPanelVU, "flowLayoutPanelVU");
            this.flowLayoutPanelVU.Name = "flowLayoutPanelVU";
            // 
            // toolStripQuickPresets
            // 
            this.toolStripQuickPresets.CanOverflow = false;
            this.toolStripQuickPresets.ContextMenuStrip = this.contextMenuQuickFavorites;
            resources.ApplyResources(this.toolStripQuickPresets, "toolStripQuickPresets");
            this.toolStripQuickPresets.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripQuickPresets.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStripQuickPresets.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnQuickPreset1,
            this.btnQuickPreset2,
            this.btnQuickPreset3,
            this.btnQuickPreset4,
            this.btnQuickPreset5});
            this.toolStripQuickPresets.Name = "toolStripQuickPresets";
            // 
            // contextMenuQuickFavorites
            // 
            resources.ApplyResources(this.contextMenuQuickFavorites, "contextMenuQuickFavorites");
            this.contextMenuQuickFavorites.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editQuickFavoritesToolStripMenuItem});
            this.contextMenuQuickFavorites.Name = "contextMenuQuickFavorites";
            // 
            // editQuickFavoritesToolStripMenuItem
            // 
            this.editQuickFavoritesToolStripMenuItem.Name = "editQuickFavoritesToolStripMenuItem";
            resources.ApplyResources(this.editQuickFavoritesToolStripMenuItem, "editQuickFavoritesToolStripMenuItem");
            this.editQuickFavoritesToolStripMenuItem.Click += new System.EventHandler(this.editQuickFavoritesToolStripMenuItem_Click);
            // 
            // peakMeter
            // 
            this.peakMeter.BackColor = System.Drawing.Color.Transparent;
            this.peakMeter.BackgroundImage = global::OnlineRadioTuner.Properties.Resources.MyGray;
            this.peakMeter.BandsCount = 2;
            this.peakMeter.ColoredGrid = true;
            this.peakMeter.ColorHigh = System.Drawing.Color.Red;
            this.peakMeter.ColorHighBack = System.Drawing.Color.Maroon;
            this.peakMeter.ColorMedium = System.Drawing.Color.Yellow;
            this.peakMeter.ColorMediumBack = System.Drawing.Color.Olive;
            this.peakMeter.ColorNormal = System.Drawing.Color.LimeGreen;
            this.peakMeter.ColorNormalBack = System.Drawing.Color.DarkGreen;
            this.peakMeter.FalloffColor = System.Drawing.Color.Black;
            this.peakMeter.GridColor = System.Drawing.Color.DarkGray;
            this.peakMeter.LEDCount = 19;
            resources.ApplyResources(this.peakMeter, "peakMeter");
            this.peakMeter.MeterStyle = OnlineRadioTuner.PeakMeterStyle.PMS_Vertical;
            this.peakMeter.Name = "peakMeter";
            // 
            // backgroundWorkerCheckForUpdates
            // 
            this.backgroundWorkerCheckForUpdates.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerCheckForUpdates_DoWork);
            this.backgroundWorkerCheckForUpdates.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerCheckForUpdates_RunWorkerCompleted);
            // 
            // panelInfoAndArt
            // 
            this.panelInfoAndArt.Controls.Add(this.tableLayoutPanelInfoAndArt);
            resources.ApplyResources(this.panelInfoAndArt, "panelInfoAndArt");
            this.panelInfoAndArt.Name = "panelInfoAndArt";
            // 
            // panelControls
            // 
            this.panelControls.Controls.Add(this.toolStripControls);
            resources.ApplyResources(this.panelControls, "panelControls");
            this.panelControls.Name = "panelControls";
            // 
            // FormMain
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControls);
            this.Controls.Add(this.menuStripMain);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.panelInfoAndArt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FormMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FormMain_DragEnter);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.contextMenuStripInfo.ResumeLayout(false);
            this.toolStripControls.ResumeLayout(false);
            this.toolStripControls.PerformLayout();
            this.contextMenuSystray.ResumeLayout(false);
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.tableLayoutPanelInfoAndArt.ResumeLayout(false);
            this.flowLayoutPanelInfo.ResumeLayout(false);
            this.flowLayoutPanelVU.ResumeLayout(false);
            this.flowLayoutPanelVU.PerformLayout();
            this.toolStripQuickPresets.ResumeLayout(false);
            this.toolStripQuickPresets.PerformLayout();
            this.contextMenuQuickFavorites.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelInfoAndArt)).EndInit();
            this.panelInfoAndArt.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControls)).EndInit();
            this.panelControls.ResumeLayout(false);
            this.panelControls.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
