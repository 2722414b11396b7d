using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Imaging;
using System.Security;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using System.Windows.Forms;

using CyraVo.AmazonWebServices;
using CyraVo.OnlineRadioTuner.Common;
using CyraVo.RecordingProfiles;
using CyraVo.Scheduling;

using ComponentFactory.Krypton.Toolkit;

using EConTech.Windows.IO;
using EConTech.Windows.MacUI;
using EConTech.Windows.UI;

using ExceptionMessageBox.Winforms;

using Fizzler;
using Fizzler.Systems.HtmlAgilityPack;

using HtmlAgilityPack;

using Microsoft.Synchronization.Data.SqlServerCe;

using OnlineRadioTuner.Hotkeys;
using OnlineRadioTuner.Properties;
using OnlineRadioTuner.RadioGuideSvc;

using RecordingProfiles;


namespace OnlineRadioTuner
{
    public sealed partial class FormMain : KryptonForm
    {
        #region Declarations

        private const string PURCHASEURL = "http://www.vendor.example/Purchase.aspx";

        private const string RELEASENOTESURL = "http://www.vendor.example/Products/ReleaseNotes.aspx";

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

        private CyraVo.Scheduling.RecordingWrapper scheduler;

        private bool ForceExit;

        private bool BlackListed;

        private bool Expired;

        private bool Purchased;

        private BassHandler bassH;

        private BassHandler bassRecH;

        private StringBuilder sbLog;

        private string[] _args;

        private string _RecordingProfile;

        private EConTech.Windows.MacUI.CustomSlider volumeSlider;

        private bool StealthMode;

        private bool AutoRecord;

        private bool ExitAfterRec;
        
        private int RecDuration;

        private int _TriggerDelay;

        private DateTime dtStart;

        private FormLog frmLog;

        private Stopwatch swCurrentTrack;
     
        private Stopwatch swElapsedTime;

        private HotKeyWrapper hkWrapper;

        private HotKeyContainer hkContainer;

        private List<string> argList;

        private System.Windows.Forms.Timer demoTimer;

        private Settings sett;

        private CyraVo.TaskbarNotifier.TaskbarNotifier taskbarNotifierMain;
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
