/*
 * Hosts the main window of an internet radio player: it plays a stream address, shows the stream's
 * tags, VU levels and elapsed time, and records streams through encoder profiles. Two BassHandler
 * instances share the log and recording handlers: bassH serves the user's playback and recording,
 * and bassRecH serves scheduled recordings. Each handler, the scheduler and the update check run
 * their loops on BackgroundWorker threads, so any event that touches controls goes through OnUI.
 * Command-line switches are parsed in the constructor and acted on in FormMain_Load, after the
 * workers start. Hotkeys, menus and toolbar buttons all end in the same player and recording
 * methods, and closing saves settings and the schedule before stopping both handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Windows.Forms;

using CyraVo;
using CyraVo.OnlineRadioTuner.Common;
using CyraVo.RecordingProfiles;
using CyraVo.Scheduling;

using ComponentFactory.Krypton.Toolkit;

using EConTech.Windows.MacUI;

using OnlineRadioTuner.Hotkeys;
using OnlineRadioTuner.Properties;

using Un4seen.Bass;
using Un4seen.Bass.AddOn.Tags;



namespace OnlineRadioTuner
{
    public sealed partial class FormMain : KryptonForm
    {
        #region Declarations

        private const string PURCHASEURL = "http://www.vendor.example/Purchase.aspx";

        private const string RELEASENOTESURL = "http://www.vendor.example/Products/ReleaseNotes.aspx";

        /// <summary>
        /// Distance in pixels within which WndProc pulls a window edge onto the matching edge of
        /// the screen's working area.
        /// </summary>
        private const int mSnapOffset = 30;

        /// <summary>
        /// Win32 message number 0x0046. It is sent before a window's position or size changes, and
        /// a handler can alter the proposed WINDOWPOS to change where the window ends up. The value
        /// has to match the system constant.
        /// </summary>
        private const int WM_WINDOWPOSCHANGING = 70;

        /// <summary>
        /// Components the designer creates with this container are disposed together in Dispose.
        /// Anything not registered here has to be released separately.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.NotifyIcon notifyIconMain;

        private System.Windows.Forms.ContextMenuStrip contextMenuSystray;

        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;

        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;

        /// <summary>
        /// Windows Forms timer. Tick is raised on the UI thread, so handlers may update controls
        /// directly. A slow handler freezes the window, and ticks never overlap. The same applies
        /// to timerStopRecord, timerFlash, timerElapsed and demoTimer.
        /// </summary>
        private System.Windows.Forms.Timer timerCleanup;

        private System.Windows.Forms.ToolStripMenuItem presetsToolStripMenuItem1;

        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;

        private System.Windows.Forms.ToolStripMenuItem muteToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;

        private System.Windows.Forms.ToolStrip toolStripControls;

        private System.Windows.Forms.ToolStripButton toolStripButtonPause;

        private System.Windows.Forms.ToolStripButton toolStripButtonStop;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorRec;

        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButtonRecord;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorMute;

        private System.Windows.Forms.ToolStripButton toolStripButtonMute;

        private System.Windows.Forms.ContextMenuStrip contextMenuStripInfo;
       
        private System.Windows.Forms.ToolStripMenuItem copyInformationToClipboardToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem stopRecordingAtNextSongchangeToolStripMenuItem;

        private System.Windows.Forms.Timer timerStopRecord;

        private System.Windows.Forms.ToolStripMenuItem startRecordingAtNextSongchangeToolStripMenuItem;

        private System.Windows.Forms.Timer timerFlash;

        /// <summary>
        /// DoWork runs on a thread-pool thread, so it must not touch controls directly.
        /// ProgressChanged and RunWorkerCompleted come back on the UI thread only when
        /// RunWorkerAsync was called from it. The same applies to bgRec, bgScheduler and
        /// backgroundWorkerCheckForUpdates.
        /// </summary>
        private BackgroundWorker bgBassWorker;

        private BackgroundWorker bgRec;

        private BackgroundWorker bgScheduler;

        private KryptonManager kryptonManager1;

        private System.Windows.Forms.ToolStripButton toolStripButtonPrev;
        
        private System.Windows.Forms.ToolStripButton toolStripButtonNext;

        private System.Windows.Forms.ToolStripButton toolStripButtonPlay;
        
        private System.Windows.Forms.Timer timerElapsed;

        private System.Windows.Forms.MenuStrip menuStripMain;

        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem openURLToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;

        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;

        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem showLogToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;

        private System.Windows.Forms.ToolStripMenuItem infoPaneToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem albumArtToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem vUMeterToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;

        private System.Windows.Forms.ToolStripMenuItem winampDSPToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem presetsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem favoritesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem addCurrentToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;

        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem autoToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem swedishToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem sendFeedbackToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;

        private System.Windows.Forms.ToolStripMenuItem donateToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;

        private System.Windows.Forms.ToolStripMenuItem checkForUpdatedPresetsToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;

        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;

        private System.Windows.Forms.StatusStrip statusStripMain;

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelInfo;

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelType;

        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelElapsedTime;

        private System.Windows.Forms.ToolStripMenuItem enterSerialNumberToolStripMenuItem;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInfoAndArt;

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelInfo;
        
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelVU;

        private System.Windows.Forms.ToolStrip toolStripQuickPresets;

        private System.Windows.Forms.ToolStripButton btnQuickPreset1;

        private System.Windows.Forms.ToolStripButton btnQuickPreset2;

        private System.Windows.Forms.ToolStripButton btnQuickPreset3;

        private System.Windows.Forms.ToolStripButton btnQuickPreset4;

        private System.Windows.Forms.ToolStripButton btnQuickPreset5;

        private System.Windows.Forms.ToolStripMenuItem helpTopicsToolStripMenuItem;

        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;

        private KryptonPalette kryptonPalette1;

        private System.Windows.Forms.ToolStripMenuItem releaseNotesToolStripMenuItem;

        private System.Windows.Forms.ContextMenuStrip contextMenuQuickFavorites;

        private System.Windows.Forms.ToolStripMenuItem editQuickFavoritesToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem germanToolStripMenuItem;

        private System.ComponentModel.BackgroundWorker backgroundWorkerCheckForUpdates;

        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelInfoAndArt;

        private ComponentFactory.Krypton.Toolkit.KryptonPanel panelControls;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblGenre;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblYear;

        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lblComment;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblAlbum;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblArtist;

        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTitle;

        private PeakMeterCtrl peakMeter;

        private ToolStripMenuItem openReordingFolderToolStripMenuItem;

        private ToolStripMenuItem dutchToolStripMenuItem;

        /// <summary>
        /// Holds the recording schedule. It is loaded from the store folder in the constructor,
        /// saved after the options dialog closes with OK and again on closing, and polled by
        /// bgScheduler.
        /// </summary>
        private CyraVo.Scheduling.RecordingWrapper scheduler;

        private bool ForceExit;

        private bool BlackListed;

        private bool Expired;

        private bool Purchased;

        /// <summary>
        /// Player for the stream the user chooses; its tag, VU, state, info and cursor events drive
        /// the display, and it does the manual recordings.
        /// </summary>
        private BassHandler bassH;

        /// <summary>
        /// Second player, used only for scheduled recordings. It is muted when a scheduled start
        /// opens it, so it can record alongside bassH without being heard.
        /// </summary>
        private BassHandler bassRecH;

        /// <summary>
        /// In-memory copy of every log line, kept in addition to the entries passed to frmLog.
        /// </summary>
        private StringBuilder sbLog;

        private string[] _args;

        /// <summary>
        /// Profile name from /profile:, used by every manual, hotkey and next-song recording; null
        /// or empty falls back to the default profile in GetProfile.
        /// </summary>
        private string _RecordingProfile;

        private EConTech.Windows.MacUI.CustomSlider volumeSlider;

        private bool StealthMode;

        private bool AutoRecord;

        private bool ExitAfterRec;
        
        /// <summary>
        /// Minutes from /duration:. Zero means recordings are not stopped on time.
        /// </summary>
        private int RecDuration;

        /// <summary>
        /// Seconds from /delay: that the command-line auto-record waits before it starts.
        /// </summary>
        private int _TriggerDelay;

        /// <summary>
        /// Time the current manual recording began, compared against RecDuration on each
        /// timerStopRecord tick.
        /// </summary>
        private DateTime dtStart;

        private FormLog frmLog;

        private Stopwatch swCurrentTrack;
     
        /// <summary>
        /// Counts playing time only: PlayUrl resets it, ActiveChanged pauses it outside the playing
        /// state, and Stop halts it.
        /// </summary>
        private Stopwatch swElapsedTime;

        private HotKeyWrapper hkWrapper;

        private HotKeyContainer hkContainer;

        /// <summary>
        /// Mutable copy of the arguments; ReadArguments scans it for switches and FormMain_Load
        /// searches it for the stream address.
        /// </summary>
        private List<string> argList;

        private System.Windows.Forms.Timer demoTimer;

        private Settings sett;

        private CyraVo.TaskbarNotifier.TaskbarNotifier taskbarNotifierMain;
        #endregion


        #region Construction

        private const string HELPURL = "http://www.vendor.example/Products/Help.aspx";

        private const string FEEDBACKURL = "http://www.vendor.example/Feedback.aspx";

        private const string LOGSOURCE = "[FormMain]";

        private Favorites.FavoritesHandler favHandler;

        private ACWrapper.ToolStripAC toolStripAC;

        private ToolStrip toolStripArt;

        /// <summary>
        /// Artist-and-title string last announced, so repeated tag events for the same song do not
        /// pop up the notifier or log again.
        /// </summary>
        private string lastTitle = string.Empty;

        public FormMain(string[] args)
        {
            // Settings are taken first because later steps, such as the hotkey load, read from
            // them.
            sett = Settings.Default;
            sbLog = new StringBuilder();
            _args = args;
            argList = new List<string>(args);
            // Designer controls such as panelControls and notifyIconMain exist only after this
            // call, so every line below that touches them must follow it.
            InitializeComponent();
            this.Icon = Resources.CyraVo;
            notifyIconMain.Icon = Resources.CyraVo16;

            volumeSlider = new CustomSlider();
            volumeSlider.Maximum = 100;
            volumeSlider.Width = 110;
            volumeSlider.Dock = DockStyle.Right;
            volumeSlider.ValueChanged += new EventHandler(volumeSlider_ValueChanged);
            panelControls.Controls.Add(volumeSlider);
            // Docked controls are laid out from the back of the z-order, so sending the slider to
            // the back lets it claim the right edge before the other docked controls.
            volumeSlider.SendToBack();

            toolStripAC = new ACWrapper.ToolStripAC();
            toolStripAC.LogChangedEvent += new EventHandler<CyraVo.AmazonControl.InfoEventArgs>(toolStripAC_LogChangedEvent);
            // Errors from the album-art control go to the same handler as its log messages and are
            // logged at Information level.
            toolStripAC.ErrorChangedEvent += new EventHandler<CyraVo.AmazonControl.InfoEventArgs>(toolStripAC_LogChangedEvent);
            toolStripArt = new ToolStrip(toolStripAC);
            toolStripArt.GripStyle = ToolStripGripStyle.Hidden;
            toolStripArt.Dock = DockStyle.Right;
            panelInfoAndArt.Controls.Add(toolStripArt);

            taskbarNotifierMain = new CyraVo.TaskbarNotifier.TaskbarNotifier();
            frmLog = new FormLog();
            swElapsedTime = new Stopwatch();
            favHandler = new Favorites.FavoritesHandler();

            bgBassWorker = new BackgroundWorker();
            bgRec = new BackgroundWorker();
            bgScheduler = new BackgroundWorker();
            // Both players get the same log and recording-changed handlers from CreateBassHandler;
            // only bassH gets the display events, which are wired in FormMain_Load.
            bassH = CreateBassHandler();
            bgBassWorker.DoWork += new DoWorkEventHandler(bgBassWorker_DoWork);
            bassRecH = CreateBassHandler();
            bgRec.DoWork += new DoWorkEventHandler(bgRec_DoWork);

            scheduler = new RecordingWrapper();
            // The schedule file is read before ScheduleEvent is hooked and before bgScheduler is
            // started in FormMain_Load.
            scheduler.Load(Utilities.GetStoreFolder() + FormOptions.SCHEDULEFILE);
            scheduler.ScheduleEvent += new EventHandler<ScheduleEventArgs>(scheduler_ScheduleEvent);
            // Cancellation must be enabled here because FormMain_FormClosing calls CancelAsync on
            // this worker.
            bgScheduler.WorkerSupportsCancellation = true;
            bgScheduler.DoWork += new DoWorkEventHandler(bgScheduler_DoWork);

            hkWrapper = new HotKeyWrapper();
            hkContainer = new HotKeyContainer();
            hkWrapper.CommandEvent += new EventHandler<CommandEventArgs>(hkWrapper_CommandEvent);
            // With no saved hotkeys, none are registered and hkContainer stays empty.
            if (sett.HotKeys != null)
            {
                hkWrapper.LoadHotkeys(sett.HotKeys, ref hkContainer);
            }

            timerStopRecord.Tick += new EventHandler(timerStopRecord_Tick);
            this.Resize += new EventHandler(FormMain_Resize);
            this.FormClosing += new FormClosingEventHandler(FormMain_FormClosing);
            this.Load += new EventHandler(FormMain_Load);

            // Runs last, so its flags are set before the Load handler wired above can read them.
            ReadArguments();
        }

        /// <summary>
        /// Builds a player with the log and recording-changed handlers shared by bassH and
        /// bassRecH.
        /// </summary>
        private BassHandler CreateBassHandler()
        {
            BassHandler bh = new BassHandler();
            bh.LogChangedEvent += new EventHandler<StringInfoEventArgs>(bassH_LogChangedEvent);
            bh.RecordingChangedEvent += new EventHandler<BoolInfoEventArgs>(bassH_RecordingChangedEvent);
            return bh;
        }

        /// <summary>
        /// Command line: [address] [/stealth] [/record] [/profile:NAME] [/duration:MINUTES] [/exit] [/delay:SECONDS]
        /// </summary>
        private void ReadArguments()
        {
            // Matching ignores case, but each value is cut from the original argument, so
            // "/PROFILE:My Mp3" gives the name "My Mp3". The prefix lengths 9, 10 and 7 equal the
            // lengths of "/profile:", "/duration:" and "/delay:". A value that does not parse,
            // such as "/duration:abc", leaves 0, which means no time limit or no delay. Unknown
            // arguments, including the address, are passed over here.
            foreach (string arg in argList)
            {
                string lower = arg.ToLowerInvariant();
                if (lower == "/stealth") StealthMode = true;
                else if (lower == "/record") AutoRecord = true;
                else if (lower == "/exit") ExitAfterRec = true;
                else if (lower.StartsWith("/profile:")) _RecordingProfile = arg.Substring(9);
                else if (lower.StartsWith("/duration:")) int.TryParse(arg.Substring(10), out RecDuration);
                else if (lower.StartsWith("/delay:")) int.TryParse(arg.Substring(7), out _TriggerDelay);
            }
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Display events are hooked in Load rather than the constructor, once the window is
            // being shown.
            bassH.TagChangedEvent += new EventHandler<TagEventArgs>(bassH_TagChangedEvent);
            bassH.VUChangedEvent += new EventHandler<VUEventArgs>(bassH_VUChangedEvent);
            bassH.ActiveChangedEvent += new EventHandler<ActiveEventArgs>(bassH_ActiveChangedEvent);
            bassH.InfoChangedEvent += new EventHandler<BassInfoEventArgs>(bassH_InfoChangedEvent);
            bassH.CursorChangedEvent += new EventHandler<CursorEventArgs>(bassH_CursorChangedEvent);

            // A stored volume outside the slider's range is clamped first; for example, 150
            // becomes 100 and -5 becomes 0.
            volumeSlider.Value = Math.Max(0, Math.Min(100, sett.Volume));
            bassH.Volume = volumeSlider.Value;
            infoPaneToolStripMenuItem.Checked = sett.ShowInfoPane;
            albumArtToolStripMenuItem.Checked = sett.EnableAlbumArt;
            vUMeterToolStripMenuItem.Checked = sett.ShowVUMeter;
            // The menu checks are restored from settings before ApplyViews turns them into panel
            // visibility.
            ApplyViews();
            CheckLanguageItem();
            RefreshFavorites();
            peakMeter.Start(50);
            // A stored key is re-checked against the licence service at each start; any failure,
            // including a network error, is logged and leaves Purchased false.
            if (File.Exists(Utilities.LICENSE_FILE_USER()))
            {
                try
                {
                    Purchased = CheckKey(File.ReadAllText(Utilities.LICENSE_FILE_USER()).Trim());
                }
                catch (Exception ex)
                {
                    AddLog(LogLevel.Error, "[License]", ex.Message);
                }
            }

            // The player loop and the scheduler loop start here and run until closing stops them.
            // The automatic update check runs only when an interval is due.
            bgBassWorker.RunWorkerAsync();
            bgScheduler.RunWorkerAsync();
            StartUpdateCheck(false);

            // The address is the first argument that is not a switch or that names an existing
            // file. For "/record /exit somestream" it is "somestream", and a leading "/" still
            // counts when it is an existing file path.
            string url = argList.Find(delegate(string a) { return !a.StartsWith("/") || File.Exists(a); });
            if (url != null)
            {
                PlayUrl(url);
                // /record only acts when an address was given, and it uses the /profile: and
                // /delay: values.
                if (AutoRecord)
                {
                    StartRecording(_RecordingProfile, _TriggerDelay);
                }
            }
            if (StealthMode)
            {
                // Minimising raises Resize, and FormMain_Resize then hides the window and shows
                // the tray icon, so the app starts in the tray.
                this.WindowState = FormWindowState.Minimized;
            }
        }

        #endregion

        #region Log and status

        /// <summary>
        /// Every entry goes to both sbLog and the log window; the time stamp is formatted with the
        /// current culture.
        /// </summary>
        private void AddLog(LogLevel level, string source, string info)
        {
            LogInfo li = new LogInfo();
            li.Level = level;
            li.Date = DateTime.Now;
            li.Source = source;
            li.Info = info;
            sbLog.AppendLine(li.Date + " " + level + " " + source + " " + info);
            frmLog.AddLog(li);
        }

        /// <summary>
        /// Restarting timerCleanup gives each new message a full interval, counted from the latest
        /// call, before it is replaced.
        /// </summary>
        private void ShowStatus(string info)
        {
            toolStripStatusLabelInfo.Text = info;
            timerCleanup.Stop();
            timerCleanup.Start();
        }

        /// <summary>
        /// The timer works as a one-shot: it stops itself, then puts the player's state text back
        /// in place of the temporary message.
        /// </summary>
        private void timerCleanup_Tick(object sender, EventArgs e)
        {
            timerCleanup.Stop();
            toolStripStatusLabelInfo.Text = StateText(bassH.Status);
        }

        /// <summary>
        /// The channel's state in words: WinFormStrings holds a text for each BASSActive member.
        /// </summary>
        private static string StateText(BASSActive status)
        {
            // The enum member name is the resource key; for example, BASS_ACTIVE_PLAYING looks up
            // the text stored under "BASS_ACTIVE_PLAYING".
            return Program.LocRM.GetString(status.ToString());
        }

        /// <summary>
        /// Player, scheduler and hotkey events can arrive on worker threads. This runs the action
        /// directly on the UI thread or queues it with BeginInvoke otherwise, and drops it once the
        /// form is disposed.
        /// </summary>
        private void OnUI(MethodInvoker action)
        {
            if (IsDisposed) return;
            if (InvokeRequired) BeginInvoke(action); else action();
        }

        private void bassH_LogChangedEvent(object sender, StringInfoEventArgs e)
        {
            OnUI(delegate { AddLog(LogLevel.Information, "[BassHandler]", e.Info); });
        }

        private void toolStripAC_LogChangedEvent(object sender, CyraVo.AmazonControl.InfoEventArgs e)
        {
            OnUI(delegate { AddLog(LogLevel.Information, "[AlbumArt]", e.Info); });
        }

        private void showLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmLog.Show();
            frmLog.BringToFront();
        }

        #endregion

        #region Player

        private void PlayUrl(string url)
        {
            // The old tags and album art are cleared first, and lastTitle is reset, so the first
            // song of the new stream is always announced.
            ClearInfo();
            ShowStatus(url);
            // The elapsed clock and the channel type change only when the stream opens; a failed
            // open leaves just the address in the log.
            if (bassH.OpenURL(url))
            {
                swElapsedTime.Reset();
                swElapsedTime.Start();
                timerElapsed.Start();
                toolStripStatusLabelType.Text = StringInfoFormatter.GetChanneltype(bassH.ChannelType);
            }
            else
            {
                AddLog(LogLevel.Error, LOGSOURCE, url);
            }
        }

        private void ClearInfo()
        {
            // Only KryptonLabel children are cleared; the comment link label is cleared by name
            // below.
            foreach (Control c in flowLayoutPanelInfo.Controls)
            {
                KryptonLabel lbl = c as KryptonLabel;
                if (lbl != null) lbl.Values.ExtraText = string.Empty;
            }
            lblComment.Values.ExtraText = string.Empty;
            lastTitle = string.Empty;
            toolStripAC.Clear();
        }

        private void bassH_TagChangedEvent(object sender, TagEventArgs e)
        {
            OnUI(delegate { ShowTags(e.TagInfo); });
        }

        /// <summary>
        /// Fills all six labels on every tag event, but announces only when the combined
        /// artist-and-title text changes.
        /// </summary>
        private void ShowTags(TAG_INFO tags)
        {
            lblTitle.Values.ExtraText = tags.title;
            lblArtist.Values.ExtraText = tags.artist;
            lblAlbum.Values.ExtraText = tags.album;
            lblComment.Values.ExtraText = tags.comment;
            lblGenre.Values.ExtraText = tags.genre;
            lblYear.Values.ExtraText = tags.year;
            // Without an artist the title alone is used; for example, "Artist" and "Song" give
            // "Artist - Song".
            string title = tags.artist.Length > 0 ? tags.artist + " - " + tags.title : tags.title;
            if (title == lastTitle) return;
            lastTitle = title;
            // NotifyIcon.Text accepts at most 63 characters, so an 80-character title is cut to
            // its first 63.
            notifyIconMain.Text = title.Length > 63 ? title.Substring(0, 63) : title;
            if (title.Length > 0)
            {
                taskbarNotifierMain.Show(tags.album, title, 4000);
                AddLog(LogLevel.Information, LOGSOURCE, title);
            }
            // An album-art search runs only when art is enabled and an artist is known.
            if (albumArtToolStripMenuItem.Checked && tags.artist.Length > 0)
            {
                toolStripAC.DoSearch(tags.artist, tags.title);
            }
        }

        private void bassH_VUChangedEvent(object sender, VUEventArgs e)
        {
            // The peak meter receives two values, left then right, starting at index 0.
            OnUI(delegate { peakMeter.SetData(new int[] { e.VULeft, e.VURight }, 0, 2); });
        }

        private void bassH_ActiveChangedEvent(object sender, ActiveEventArgs e)
        {
            OnUI(delegate
            {
                toolStripStatusLabelInfo.Text = StateText(e.Status);
                // The elapsed clock runs only while the channel is playing, so buffering and
                // pauses are not counted.
                if (e.Status == BASSActive.BASS_ACTIVE_PLAYING) swElapsedTime.Start(); else swElapsedTime.Stop();
            });
        }

        private void bassH_InfoChangedEvent(object sender, BassInfoEventArgs e)
        {
            // The window title becomes "info - product". addCurrentToolStripMenuItem_Click removes
            // that suffix again to get the station's name.
            OnUI(delegate { this.Text = e.Info + " - " + Utilities.AssemblyProduct(); });
        }

        private void bassH_CursorChangedEvent(object sender, CursorEventArgs e)
        {
            // A value of 1 shows the wait cursor; any other value restores the default cursor.
            OnUI(delegate { this.Cursor = e.Info == 1 ? Cursors.WaitCursor : Cursors.Default; });
        }

        private void bgBassWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Blocks this worker thread for as long as the player loop runs; the loop's result
            // becomes the worker's Result.
            e.Result = bassH.DoLoop((BackgroundWorker)sender);
        }

        private void bgRec_DoWork(object sender, DoWorkEventArgs e)
        {
            // Same loop for the scheduled-recording player, started by scheduler_ScheduleEvent
            // only when the worker is not already busy.
            e.Result = bassRecH.DoLoop((BackgroundWorker)sender);
        }

        private void timerElapsed_Tick(object sender, EventArgs e)
        {
            TimeSpan ts = swElapsedTime.Elapsed;
            // Whole hours are taken from TotalHours, so a stream running 26 hours, 5 minutes and 3
            // seconds shows "26:05:03" instead of wrapping at 24 hours.
            toolStripStatusLabelElapsedTime.Text = string.Format("{0:00}:{1:00}:{2:00}", (int)ts.TotalHours, ts.Minutes, ts.Seconds);
        }

        private void openURLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu text, with its mnemonic ampersands removed, serves as the prompt title, and
            // the current address is offered as the default. An empty or cancelled answer plays
            // nothing.
            string url = FormInput.Ask(this, openURLToolStripMenuItem.Text.Replace("&", string.Empty), bassH.Url);
            if (!string.IsNullOrEmpty(url))
            {
                PlayUrl(url.Trim());
            }
        }

        private void toolStripSplitButtonPlay_Click(object sender, EventArgs e)
        {
            // Play is tried first; only when it fails with an empty playlist is the user asked for
            // an address.
            if (!bassH.Play() && bassH.PlayList.Count == 0)
            {
                openURLToolStripMenuItem_Click(sender, e);
            }
        }

        private void toolStripButtonPause_Click(object sender, EventArgs e)
        {
            bassH.Pause();
        }

        private void toolStripButtonStop_Click(object sender, EventArgs e)
        {
            // Stop also halts the flashing record icon, resets the record indicators and zeroes
            // the VU meter, since no more level events will arrive to clear it.
            bassH.Stop();
            swElapsedTime.Stop();
            timerFlash.Stop();
            ShowRecording(false);
            peakMeter.SetData(new int[] { 0, 0 }, 0, 2);
        }

        private void toolStripSplitButtonPrev_Click(object sender, EventArgs e)
        {
            bassH.Previous();
        }

        private void toolStripSplitButtonNext_Click(object sender, EventArgs e)
        {
            bassH.Next();
        }

        private void volumeSlider_ValueChanged(object sender, EventArgs e)
        {
            bassH.Volume = volumeSlider.Value;
            sett.Volume = volumeSlider.Value;
        }

        /// <summary>
        /// Keeps the player, toolbar button and tray menu check in step, whichever one was used.
        /// </summary>
        private void SetMute(bool muted)
        {
            bassH.Muted = muted;
            toolStripButtonMute.Checked = muted;
            muteToolStripMenuItem.Checked = muted;
        }

        private void toolStripButtonMute_Click(object sender, EventArgs e)
        {
            // The button's Checked has already changed by the time Click runs, so its new value is
            // the wanted mute state.
            SetMute(toolStripButtonMute.Checked);
        }

        private void muteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item toggles from the player's own state rather than from its check.
            SetMute(!bassH.Muted);
        }

        private void propertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, bassH.GetProperties(), propertiesToolStripMenuItem.Text.Replace("&", string.Empty), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void winampDSPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Winamp DSP (dsp_*.dll)|dsp_*.dll|*.*|*.*";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The status line shows the DLL's file name followed by "OK" when the player
                    // reports the plug-in loaded, or "-" when it does not.
                    ShowStatus(Path.GetFileName(dlg.FileName) + ": " + (bassH.LoadDSP(dlg.FileName) ? "OK" : "-"));
                }
            }
        }

        private void FormMain_DragEnter(object sender, DragEventArgs e)
        {
            // Files and plain text are both accepted as copies; any other data is refused.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) || e.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void FormMain_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            // From a multi-file drop only the first file plays; when no file list is present, the
            // dropped text is used as the address.
            string url = files != null && files.Length > 0 ? files[0] : e.Data.GetData(DataFormats.Text) as string;
            if (!string.IsNullOrEmpty(url))
            {
                PlayUrl(url.Trim());
            }
        }

        private void copyInformationToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            // Each line is "caption: value"; a child that is not a KryptonLabel contributes the
            // comment label's caption and value.
            foreach (Control c in flowLayoutPanelInfo.Controls)
            {
                KryptonLabel lbl = c as KryptonLabel;
                string text = lbl != null ? lbl.Values.Text + ": " + lbl.Values.ExtraText : lblComment.Values.Text + ": " + lblComment.Values.ExtraText;
                sb.AppendLine(text);
            }
            Clipboard.SetText(sb.ToString());
        }

        private void lblComment_LinkClicked(object sender, EventArgs e)
        {
            OpenPage(lblComment.Values.ExtraText);
        }

        #endregion

        #region Recording

        /// <summary>
        /// A null or empty name, or a name no profile has, falls back to the default profile; the
        /// result is null only when there is no default.
        /// </summary>
        private BaseEncoder GetProfile(string name)
        {
            EncoderHandler eh = new EncoderHandler();
            BaseEncoder profile = string.IsNullOrEmpty(name) ? null : eh.GetByName(name);
            return profile ?? eh.GetDefaultProfile();
        }

        private void StartRecording(string profileName, int triggerDelay)
        {
            BaseEncoder profile = GetProfile(profileName);
            if (profile == null)
            {
                MessageBox.Show(this, Program.LocRM.GetString("STRNOPROFILE"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A positive delay starts a one-shot timer. For a delay of 15 the interval is 15000
            // ms, and the first tick stops and disposes the timer before recording starts with the
            // captured profile.
            if (triggerDelay > 0)
            {
                System.Windows.Forms.Timer delay = new System.Windows.Forms.Timer();
                delay.Interval = triggerDelay * 1000;
                delay.Tick += delegate { delay.Stop(); delay.Dispose(); BeginRecording(profile); };
                delay.Start();
            }
            else
            {
                BeginRecording(profile);
            }
        }

        private void BeginRecording(BaseEncoder profile)
        {
            // The start time and duration timer are set only when the player reports that
            // recording began.
            if (bassH.StartRecording(profile))
            {
                dtStart = DateTime.Now;
                timerStopRecord.Start();
            }
        }

        private void StopRecording()
        {
            bassH.StopRecording();
            timerStopRecord.Stop();
            // With /exit, any stop that goes through here, whether from the button, a hotkey or
            // the duration limit, also closes the application.
            if (ExitAfterRec)
            {
                ForceExit = true;
                Close();
            }
        }

        private void bassH_RecordingChangedEvent(object sender, BoolInfoEventArgs e)
        {
            // The indicator stays on while either player records, whichever one raised the event.
            OnUI(delegate { ShowRecording(bassH.IsRecording || bassRecH.IsRecording); });
        }

        private void ShowRecording(bool recording)
        {
            // A pending start-at-next-song check is cleared once recording is on, and a pending
            // stop check is cleared once it is off.
            startRecordingAtNextSongchangeToolStripMenuItem.Checked &= !recording;
            stopRecordingAtNextSongchangeToolStripMenuItem.Checked &= recording;
            if (recording)
            {
                timerFlash.Start();
                ShowStatus(bassH.IsRecording ? bassH.RecordingFile : bassRecH.RecordingFile);
            }
            else
            {
                timerFlash.Stop();
                // The tag is reset so the next tick after a restart turns the icons red.
                timerFlash.Tag = "gray";
                toolStripSplitButtonRecord.Image = Resources.CircloGrey_24_player_record;
                notifyIconMain.Icon = Resources.CyraVo16;
            }
        }

        private void timerFlash_Tick(object sender, EventArgs e)
        {
            // The tag records the colour last shown, and each tick flips both the button image and
            // the tray icon. A null tag counts as red, so the first tick shows grey.
            bool gray = (string)timerFlash.Tag == "gray";
            toolStripSplitButtonRecord.Image = gray ? Resources.CircloRed_24_player_record : Resources.CircloGrey_24_player_record;
            notifyIconMain.Icon = gray ? Resources.CyraVo16RedDot : Resources.CyraVo16;
            timerFlash.Tag = gray ? "red" : "gray";
        }

        private void timerStopRecord_Tick(object sender, EventArgs e)
        {
            // For example, with /duration:30 the recording stops on the first tick at or after 30
            // minutes past dtStart; a duration of 0 never stops it.
            if (RecDuration > 0 && DateTime.Now >= dtStart.AddMinutes(RecDuration))
            {
                StopRecording();
            }
        }

        private void toolStripSplitButtonRecord_ButtonClick(object sender, EventArgs e)
        {
            if (bassH.IsRecording)
            {
                StopRecording();
            }
            else
            {
                // A manual start has no delay; /delay: applies only to the command-line
                // auto-record.
                StartRecording(_RecordingProfile, 0);
            }
        }

        private void startRecordingAtNextSongchangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BaseEncoder profile = GetProfile(_RecordingProfile);
            // The request is passed on only when the item is checked; unchecking it does not
            // cancel anything in this handler.
            if (profile != null && startRecordingAtNextSongchangeToolStripMenuItem.Checked)
            {
                bassH.StartRecordingAtNextSongChange(profile);
            }
        }

        private void stopRecordingAtNextSongchangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (stopRecordingAtNextSongchangeToolStripMenuItem.Checked)
            {
                bassH.StopRecordingAtNextSongChange();
            }
        }

        private void openReordingFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BaseEncoder profile = GetProfile(_RecordingProfile);
            if (profile != null)
            {
                OpenPage(profile.RecordingFolder);
            }
        }

        private void scheduler_ScheduleEvent(object sender, ScheduleEventArgs e)
        {
            OnUI(delegate
            {
                // A start is ignored while bassRecH is already recording. Otherwise the stream
                // opens on the second player, which is muted before it records, and its worker
                // starts only when idle, because RunWorkerAsync throws on a busy worker.
                if (e.Type == ScheduleEventArgs.ScheduleType.Start && !bassRecH.IsRecording)
                {
                    BaseEncoder profile = GetProfile(e.RecordingProfile);
                    if (profile != null && bassRecH.OpenURL(e.URL))
                    {
                        bassRecH.Muted = true;
                        bassRecH.StartRecording(profile);
                        if (!bgRec.IsBusy) bgRec.RunWorkerAsync();
                    }
                }
                else if (e.Type == ScheduleEventArgs.ScheduleType.Stop)
                {
                    bassRecH.Stop();
                }
                // Every schedule event is logged, including one whose start was skipped.
                AddLog(LogLevel.Information, "[Scheduler]", e.Type + " " + e.URL);
            });
        }

        private void bgScheduler_DoWork(object sender, DoWorkEventArgs e)
        {
            // The scheduler loop gets its worker, the argument list and the DoWork args, so it can
            // see the CancelAsync requested when the form closes.
            e.Result = scheduler.DoLoop((BackgroundWorker)sender, argList, e);
        }

        #endregion

        #region Views

        /// <summary>
        /// Visibility follows the three view menu checks directly; the handlers below also store
        /// each check in settings.
        /// </summary>
        private void ApplyViews()
        {
            flowLayoutPanelInfo.Visible = infoPaneToolStripMenuItem.Checked;
            toolStripArt.Visible = albumArtToolStripMenuItem.Checked;
            peakMeter.Visible = vUMeterToolStripMenuItem.Checked;
        }

        private void infoPaneToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            sett.ShowInfoPane = infoPaneToolStripMenuItem.Checked;
            ApplyViews();
        }

        private void albumArtToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            sett.EnableAlbumArt = albumArtToolStripMenuItem.Checked;
            ApplyViews();
        }

        private void vUMeterToolStripMenuItem_CheckStateChanged(object sender, EventArgs e)
        {
            sett.ShowVUMeter = vUMeterToolStripMenuItem.Checked;
            ApplyViews();
        }

        #endregion

        #region Presets and favourites

        private void station_StationSelectedEvent(object sender, StationEventArgs e)
        {
            PlayUrl(e.Url);
        }

        private void presetsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Stations chosen in the presets dialog play through the same handler as favourites;
            // the dialog is disposed once it closes.
            using (FormPresets frm = new FormPresets())
            {
                frm.StationSelectedEvent += new EventHandler<StationEventArgs>(station_StationSelectedEvent);
                frm.ShowDialog(this);
            }
        }

        private void addCurrentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Favorites.FormAddFavorite frm = new Favorites.FormAddFavorite())
            {
                frm.SourceURL = bassH.Url;
                // The station name is the window title without the " - product" suffix that
                // bassH_InfoChangedEvent appends.
                frm.DisplayName = this.Text.Replace(" - " + Utilities.AssemblyProduct(), string.Empty);
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // After a favourite is added, a fresh FavoritesHandler replaces the old one,
                    // and the menu and quick buttons are rebuilt from its Stations.
                    favHandler = new Favorites.FavoritesHandler();
                    RefreshFavorites();
                }
            }
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Favorites.FormFavorites frm = new Favorites.FormFavorites())
            {
                frm.StationSelectedEvent += new EventHandler<StationEventArgs>(station_StationSelectedEvent);
                frm.ShowDialog(this);
            }
            // Rebuilt whatever the dialog's result, since favourites may have been edited or
            // removed.
            favHandler = new Favorites.FavoritesHandler();
            RefreshFavorites();
        }

        private void editQuickFavoritesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Lists the favourites under the Favorites menu's separator and on the quick buttons.
        /// </summary>
        private void RefreshFavorites()
        {
            // Walks backwards so RemoveAt does not shift unvisited items. Only items whose Tag is
            // the string "keep" survive; favourite entries carry their StationWrapper as Tag, so
            // they are all removed.
            for (int i = favoritesToolStripMenuItem.DropDownItems.Count - 1; i >= 0; i--)
            {
                if (!"keep".Equals(favoritesToolStripMenuItem.DropDownItems[i].Tag))
                {
                    favoritesToolStripMenuItem.DropDownItems.RemoveAt(i);
                }
            }
            ToolStripButton[] quick = { btnQuickPreset1, btnQuickPreset2, btnQuickPreset3, btnQuickPreset4, btnQuickPreset5 };
            // The quick-button tooltips are cleared first, so a slot no station claims ends up
            // empty.
            foreach (ToolStripButton b in quick) b.ToolTipText = string.Empty;
            foreach (Favorites.StationWrapper st in favHandler.Stations)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(st.Name, Resources.Play, new EventHandler(favoriteItem_Click));
                item.Tag = st;
                favoritesToolStripMenuItem.DropDownItems.Add(item);
                // Quick IDs 1 to 5 map to array indexes 0 to 4; other IDs get no button. If two
                // stations share an ID, the later one's name wins the tooltip.
                if (st.QuickFavoriteID >= 1 && st.QuickFavoriteID <= 5)
                {
                    quick[st.QuickFavoriteID - 1].ToolTipText = st.Name;
                }
            }
        }

        private void PlayFavorite(Favorites.StationWrapper st)
        {
            // The full station details are packed, but station_StationSelectedEvent plays only the
            // Url.
            station_StationSelectedEvent(this, new StationEventArgs { Name = st.Name, Url = st.URL, RecProfile = st.RecProfileName, TriggerDelay = st.TriggerDelay });
        }

        private void favoriteItem_Click(object sender, EventArgs e)
        {
            PlayFavorite((Favorites.StationWrapper)((ToolStripItem)sender).Tag);
        }

        private void PlayQuickFavorite(int id)
        {
            // An ID with no matching station does nothing.
            Favorites.StationWrapper st = favHandler.GetByQuickFavoriteID(id);
            if (st != null)
            {
                PlayFavorite(st);
            }
        }

        private void btnQuickPreset1_Click(object sender, EventArgs e) { PlayQuickFavorite(1); }

        private void btnQuickPreset2_Click(object sender, EventArgs e) { PlayQuickFavorite(2); }

        private void btnQuickPreset3_Click(object sender, EventArgs e) { PlayQuickFavorite(3); }

        private void btnQuickPreset4_Click(object sender, EventArgs e) { PlayQuickFavorite(4); }

        private void btnQuickPreset5_Click(object sender, EventArgs e) { PlayQuickFavorite(5); }

        #endregion

        #region Options and hotkeys

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormOptions frm = new FormOptions(hkWrapper, hkContainer, scheduler))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // The dialog edits the scheduler in place, so the schedule is saved only on
                    // OK. The album-art check is copied back from settings, which the dialog may
                    // have changed.
                    scheduler.Save(Utilities.GetStoreFolder() + FormOptions.SCHEDULEFILE);
                    albumArtToolStripMenuItem.Checked = sett.EnableAlbumArt;
                }
            }
        }

        private void hkWrapper_CommandEvent(object sender, CommandEventArgs e)
        {
            // Hotkeys can fire off the UI thread, so each command is marshalled before it runs.
            OnUI(delegate { RunCommand(e.Command); });
        }

        private void RunCommand(CommandEventArgs.Commands command)
        {
            switch (command)
            {
                case CommandEventArgs.Commands.Stop: toolStripButtonStop_Click(this, EventArgs.Empty); break;
                case CommandEventArgs.Commands.Play: toolStripSplitButtonPlay_Click(this, EventArgs.Empty); break;
                case CommandEventArgs.Commands.Pause: bassH.Pause(); break;
                case CommandEventArgs.Commands.Record: if (!bassH.IsRecording) StartRecording(_RecordingProfile, 0); break;
                case CommandEventArgs.Commands.StopRecord: if (bassH.IsRecording) StopRecording(); break;
                // The next-song commands set the menu check first, because the click handlers act
                // only when their item is checked.
                case CommandEventArgs.Commands.StartRecordAtNextTrack: startRecordingAtNextSongchangeToolStripMenuItem.Checked = true; startRecordingAtNextSongchangeToolStripMenuItem_Click(this, EventArgs.Empty); break;
                case CommandEventArgs.Commands.StopRecordAtNextTrack: stopRecordingAtNextSongchangeToolStripMenuItem.Checked = true; stopRecordingAtNextSongchangeToolStripMenuItem_Click(this, EventArgs.Empty); break;
                case CommandEventArgs.Commands.NextPlaylistItem: bassH.Next(); break;
                case CommandEventArgs.Commands.PrevPlaylistItem: bassH.Previous(); break;
                case CommandEventArgs.Commands.QuickFavorite1: PlayQuickFavorite(1); break;
                case CommandEventArgs.Commands.QuickFavorite2: PlayQuickFavorite(2); break;
                case CommandEventArgs.Commands.QuickFavorite3: PlayQuickFavorite(3); break;
                case CommandEventArgs.Commands.QuickFavorite4: PlayQuickFavorite(4); break;
                case CommandEventArgs.Commands.QuickFavorite5: PlayQuickFavorite(5); break;
                case CommandEventArgs.Commands.Mute: SetMute(true); break;
                case CommandEventArgs.Commands.UnMute: SetMute(false); break;
                case CommandEventArgs.Commands.ToggleMute: SetMute(!bassH.Muted); break;
                // Volume moves in steps of 5 and is clamped to 0 to 100; for example, 98 goes to
                // 100 and 3 goes to 0.
                case CommandEventArgs.Commands.VolumeUp: volumeSlider.Value = Math.Min(100, volumeSlider.Value + 5); break;
                case CommandEventArgs.Commands.VolumeDown: volumeSlider.Value = Math.Max(0, volumeSlider.Value - 5); break;
                case CommandEventArgs.Commands.Quit: ForceExit = true; Close(); break;
            }
        }

        #endregion

        #region Language

        private void SetLanguage(string language)
        {
            sett.Language = language;
            // "Auto" follows the installed UI language; any other value must be a culture name
            // that CultureInfo accepts.
            Thread.CurrentThread.CurrentUICulture = language == "Auto" ? CultureInfo.InstalledUICulture : new CultureInfo(language);
            // The resources are read for the new UI culture just set on this thread, then pushed
            // onto each menu, the toolbar and the info labels.
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMain));
            ApplyTexts(resources, menuStripMain.Items);
            ApplyTexts(resources, contextMenuSystray.Items);
            ApplyTexts(resources, contextMenuStripInfo.Items);
            ApplyTexts(resources, contextMenuQuickFavorites.Items);
            ApplyTexts(resources, toolStripControls.Items);
            foreach (KryptonLabel lbl in new KryptonLabel[] { lblAlbum, lblArtist, lblTitle, lblGenre, lblYear })
            {
                // The label texts are keyed by control name plus ".Values.Text", matching the
                // names the designer stored.
                lbl.Values.Text = resources.GetString(lbl.Name + ".Values.Text");
            }
            lblComment.Values.Text = resources.GetString("lblComment.Values.Text");
            CheckLanguageItem();
            RefreshFavorites();
        }

        /// <summary>
        /// Recurses into drop-downs so nested menu items are translated too. An item with no
        /// resource entry keeps its current text and tooltip.
        /// </summary>
        private static void ApplyTexts(ComponentResourceManager resources, ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                string text = resources.GetString(item.Name + ".Text");
                if (text != null) item.Text = text;
                string tip = resources.GetString(item.Name + ".ToolTipText");
                if (tip != null) item.ToolTipText = tip;
                ToolStripDropDownItem dd = item as ToolStripDropDownItem;
                if (dd != null) ApplyTexts(resources, dd.DropDownItems);
            }
        }

        private void CheckLanguageItem()
        {
            // Exactly one item is checked when the setting is one of the five codes; any other
            // stored value leaves none checked.
            autoToolStripMenuItem.Checked = sett.Language == "Auto";
            englishToolStripMenuItem.Checked = sett.Language == "en";
            swedishToolStripMenuItem.Checked = sett.Language == "sv";
            germanToolStripMenuItem.Checked = sett.Language == "de";
            dutchToolStripMenuItem.Checked = sett.Language == "nl";
        }

        private void autoToolStripMenuItem_Click(object sender, EventArgs e) { SetLanguage("Auto"); }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e) { SetLanguage("en"); }

        private void swedishToolStripMenuItem_Click(object sender, EventArgs e) { SetLanguage("sv"); }

        private void germanToolStripMenuItem_Click(object sender, EventArgs e) { SetLanguage("de"); }

        private void dutchToolStripMenuItem_Click(object sender, EventArgs e) { SetLanguage("nl"); }

        #endregion

        #region Updates and licence

        /// <summary>
        /// Days between automatic checks per interval setting; TwiceAWeek is taken as 3.5 days.
        /// </summary>
        private static readonly Dictionary<UpdateCheckInterval, double> IntervalDays = new Dictionary<UpdateCheckInterval, double>
        {
            { UpdateCheckInterval.Daily, 1 }, { UpdateCheckInterval.TwiceAWeek, 3.5 }, { UpdateCheckInterval.Weekly, 7 },
            { UpdateCheckInterval.Every2Weeks, 14 }, { UpdateCheckInterval.Every3Weeks, 21 }, { UpdateCheckInterval.Monthly, 30 }
        };

        private static bool IsDue(UpdateCheckInterval interval, DateTime last)
        {
            // An interval missing from the table is never due. For example, Weekly with the last
            // check 8 days ago is due, but not after 6 days.
            return IntervalDays.ContainsKey(interval) && DateTime.Now >= last.AddDays(IntervalDays[interval]);
        }

        /// <summary>
        /// Checks in the background; a manual check asks for both the program and the presets.
        /// </summary>
        private void StartUpdateCheck(bool manual)
        {
            bool program = manual || IsDue(sett.UpdateProgramInterval, sett.LastProgramCheck);
            bool presets = manual || IsDue(sett.UpdatePresetsInterval, sett.LastPresetsCheck);
            // Nothing starts while a check is already running, and an automatic start runs only
            // when at least one part is due.
            if ((program || presets) && !backgroundWorkerCheckForUpdates.IsBusy)
            {
                // The array order {program, presets, manual} is what DoWork reads as what[0],
                // what[1] and what[2].
                backgroundWorkerCheckForUpdates.RunWorkerAsync(new bool[] { program, presets, manual });
            }
        }

        private void backgroundWorkerCheckForUpdates_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread. Any exception thrown by the service or by Version parsing
            // ends the work and arrives in RunWorkerCompleted as e.Error.
            bool[] what = (bool[])e.Argument;
            List<UpdateInfoEventArgs> results = new List<UpdateInfoEventArgs>();
            com.cyravo.www.ORTService svc = new com.cyravo.www.ORTService();
            if (what[0])
            {
                UpdateInfoEventArgs info = new UpdateInfoEventArgs();
                info.UpdateType = UpdatesAvailable.Program;
                info.LatestVersion = new Version(svc.GetLatestORTVersion());
                // The server version is compared with this assembly's version; for example, a
                // server version of 2.1 against a running 2.0 reports a newer version.
                info.NewAvailable = info.LatestVersion > Assembly.GetExecutingAssembly().GetName().Version;
                info.Info = string.Format(Program.LocRM.GetString(info.NewAvailable ? "STRNEWVERSION" : "STRNONEWVERSION"), info.LatestVersion);
                info.ShowDialog = what[2];
                results.Add(info);
            }
            if (what[1])
            {
                UpdateInfoEventArgs info = new UpdateInfoEventArgs();
                info.UpdateType = UpdatesAvailable.Presets;
                string latest = svc.GetLatestORTPresetsVersion();
                // Presets count as new whenever the server's version string differs from the
                // stored one, and only then are they downloaded and the stored version updated.
                info.NewAvailable = latest != sett.PresetsVersion;
                if (info.NewAvailable)
                {
                    svc.GetPresets().Save();
                    sett.PresetsVersion = latest;
                }
                info.Info = string.Format(Program.LocRM.GetString(info.NewAvailable ? "STRNEWPRESETS" : "STRNONEWPRESETS"), latest);
                info.ShowDialog = what[2];
                results.Add(info);
            }
            e.Result = results;
        }

        private void backgroundWorkerCheckForUpdates_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the last-check times stay unchanged, so an automatic check is due again at
            // the next start.
            if (e.Error != null)
            {
                AddLog(LogLevel.Error, "[Update]", e.Error.Message);
                ShowStatus(e.Error.Message);
                return;
            }
            foreach (UpdateInfoEventArgs info in (List<UpdateInfoEventArgs>)e.Result)
            {
                if (info.UpdateType == UpdatesAvailable.Presets)
                {
                    sett.LastPresetsCheck = DateTime.Now;
                }
                else
                {
                    sett.LastProgramCheck = DateTime.Now;
                }
                AddLog(LogLevel.Information, "[Update]", info.Info);
                ShowStatus(info.Info);
                // The box appears when something new was found, or for every result of a manual
                // check; otherwise only the status line and log show the result.
                if (info.NewAvailable || info.ShowDialog)
                {
                    MessageBox.Show(this, info.Info, checkForUpdatesToolStripMenuItem.Text.Replace("&", string.Empty), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// The program counts as purchased only when the licence service accepts the key.
        /// </summary>
        private static bool CheckKey(string key)
        {
            com.cyravo.license.LicenseService lic = new com.cyravo.license.LicenseService();
            // A blacklisted key is refused without calling InsertKey. Exceptions from either
            // service call reach the caller, and both callers catch them.
            return !lic.IsKeyBlacklisted(key) && lic.InsertKey(key);
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartUpdateCheck(true);
        }

        private void checkForUpdatedPresetsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!backgroundWorkerCheckForUpdates.IsBusy)
            {
                backgroundWorkerCheckForUpdates.RunWorkerAsync(new bool[] { false, true, true });
            }
        }

        private void enterSerialNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string key = FormInput.Ask(this, enterSerialNumberToolStripMenuItem.Text.Replace("&", string.Empty), string.Empty);
            // A cancelled or empty entry leaves the licence state untouched.
            if (string.IsNullOrEmpty(key)) return;
            try
            {
                Purchased = CheckKey(key.Trim());
            }
            catch (Exception ex)
            {
                AddLog(LogLevel.Error, "[License]", ex.Message);
                Purchased = false;
            }
            if (Purchased)
            {
                // Only an accepted key is written to the licence file, which FormMain_Load checks
                // again at the next start.
                File.WriteAllText(Utilities.LICENSE_FILE_USER(), key.Trim());
            }
            MessageBox.Show(this, Program.LocRM.GetString(Purchased ? "STRKEYACCEPTED" : "STRKEYREFUSED"), Text, MessageBoxButtons.OK, Purchased ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
        }

        #endregion

        #region Help

        /// <summary>
        /// Hands the address or folder to the shell; an empty value is ignored, and a failure is
        /// logged as a warning instead of being thrown.
        /// </summary>
        private void OpenPage(string address)
        {
            if (string.IsNullOrEmpty(address)) return;
            try
            {
                Process.Start(address);
            }
            catch (Exception ex)
            {
                AddLog(LogLevel.Warning, LOGSOURCE, address + ": " + ex.Message);
            }
        }

        private void helpTopicsToolStripMenuItem_Click(object sender, EventArgs e) { OpenPage(HELPURL); }

        private void sendFeedbackToolStripMenuItem_Click(object sender, EventArgs e) { OpenPage(FEEDBACKURL); }

        /// <summary>
        /// The running product version is appended as a query value for the release notes page.
        /// </summary>
        private void releaseNotesToolStripMenuItem_Click(object sender, EventArgs e) { OpenPage(RELEASENOTESURL + "?Version=" + Application.ProductVersion); }

        private void donateToolStripMenuItem_Click(object sender, EventArgs e) { OpenPage(PURCHASEURL); }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, Utilities.AssemblyProduct() + " " + Assembly.GetExecutingAssembly().GetName().Version + Environment.NewLine + Utilities.AssemblyCompany(),
                aboutToolStripMenuItem.Text.Replace("&", string.Empty), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Tray, window and exit

        private void FormMain_Resize(object sender, EventArgs e)
        {
            // Minimising hides the window from the taskbar and leaves the tray icon as the way
            // back.
            if (WindowState == FormWindowState.Minimized)
            {
                Hide();
                notifyIconMain.Visible = true;
            }
        }

        private void RestoreWindow()
        {
            // Show must come before restoring the state, because the window was hidden when it was
            // minimised.
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
        }

        private void notifyIconMain_DoubleClick(object sender, EventArgs e) { RestoreWindow(); }

        private void restoreToolStripMenuItem_Click(object sender, EventArgs e) { RestoreWindow(); }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ForceExit is set before Close, as in the other exit paths in this form.
            ForceExit = true;
            Close();
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            exitToolStripMenuItem_Click(sender, e);
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings and the schedule are saved before anything is stopped. The scheduler worker
            // is asked to cancel before the scheduler is disposed, and each player's Exit flag is
            // set before its Stop.
            sett.Save();
            scheduler.Save(Utilities.GetStoreFolder() + FormOptions.SCHEDULEFILE);
            bgScheduler.CancelAsync();
            scheduler.Dispose();
            bassRecH.Exit = true;
            bassRecH.Stop();
            bassH.Exit = true;
            bassH.Stop();
            hkContainer.ClearKeys();
            favHandler.Dispose();
            // The tray icon is hidden explicitly, so it does not stay in the notification area
            // after the process ends.
            notifyIconMain.Visible = false;
            taskbarNotifierMain.Close();
        }

        /// <summary>
        /// Sequential layout keeps the fields in the same order as the native WINDOWPOS, which
        /// Marshal relies on when copying the struct to and from LParam.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct WINDOWPOS
        {
            public IntPtr hwnd;
            public IntPtr hwndInsertAfter;
            public int x;
            public int y;
            public int cx;
            public int cy;
            public int flags;
        }

        /// <summary>
        /// Snaps the window to the screen's edges when it comes within mSnapOffset of them.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_WINDOWPOSCHANGING && m.LParam != IntPtr.Zero)
            {
                // The proposed position is copied out of LParam, checked against the working area
                // of the screen that holds the window, and written back before the default
                // handling runs.
                WINDOWPOS pos = (WINDOWPOS)Marshal.PtrToStructure(m.LParam, typeof(WINDOWPOS));
                Rectangle area = Screen.FromHandle(Handle).WorkingArea;
                // The left edge is tested first, so on a screen too narrow for the window the left
                // snap wins. For example, with a right edge at 1920, a window 400 wide at x 1500
                // ends at 1900, which is within 30, so x becomes 1520.
                if (Math.Abs(pos.x - area.Left) <= mSnapOffset) pos.x = area.Left;
                else if (Math.Abs(pos.x + pos.cx - area.Right) <= mSnapOffset) pos.x = area.Right - pos.cx;
                // The vertical snap works the same way, with the top edge taking precedence over
                // the bottom.
                if (Math.Abs(pos.y - area.Top) <= mSnapOffset) pos.y = area.Top;
                else if (Math.Abs(pos.y + pos.cy - area.Bottom) <= mSnapOffset) pos.y = area.Bottom - pos.cy;
                Marshal.StructureToPtr(pos, m.LParam, true);
            }
            base.WndProc(ref m);
        }

        #endregion

        #region Windows

        /// <summary>
        /// Standard dispose pattern for the form. It can be reached more than once, so each step
        /// must tolerate a repeated call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from the finalizer, and other managed
            // objects may already be finalized, so only the true path releases them. components
            // stays null when the designer created nothing that needs a container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on every path, including when components is null, so the child controls and the
            // window handle are always released.
            base.Dispose(disposing);
        }

        #endregion
    }
}
