using System;

namespace CyraVo.OnlineRadioTuner.Common
{
    /// <summary>
    /// Updates Available
    /// </summary>
    public enum UpdatesAvailable
    {
        /// <summary>
        /// None
        /// </summary>
        None,

        /// <summary>
        /// Program
        /// </summary>
        Program,

        /// <summary>
        /// Presets
        /// </summary>
        Presets
    }

    /// <summary>
    /// Represents the method that will handle a Update event emitted by BassStreamHandler
    /// <seealso cref="BassStreamHandler"/>
    /// </summary>
    public class UpdateInfoEventArgs : EventArgs
    {
        private string _Info;
        /// <summary>
        /// Gets or Sets What webstation is playing
        /// </summary>
        public string Info
        {
            get { return _Info; }
            set { _Info = value; }
        }

        /// <summary>
        /// Defaults to false, so a raiser that leaves it unset reports no update.
        /// </summary>
        private bool _NewAvailable;
        /// <summary>
        /// Gets or Sets if an update is available
        /// </summary>
        public bool NewAvailable
        {
            get { return _NewAvailable; }
            set { _NewAvailable = value; }
        }

        /// <summary>
        /// Null unless set, so handlers must not assume a version is present when NewAvailable is
        /// false.
        /// </summary>
        private Version _LatestVersion;
        /// <summary>
        /// Gets or Sets what version is available.
        /// </summary>
        public Version LatestVersion
        {
            get { return _LatestVersion; }
            set { _LatestVersion = value; }
        }

        /// <summary>
        /// Defaults to false; the raiser must opt in to a window.
        /// </summary>
        private bool _ShowDialog;
        /// <summary>
        /// Gets or Sets if you want to the window displayed
        /// </summary>
        public bool ShowDialog
        {
            get { return _ShowDialog; }
            set { _ShowDialog = value; }
        }

        /// <summary>
        /// Lets a handler show the download page for presets even when LatestVersion is not newer.
        /// </summary>
        private bool _ShowIfNotNewer;
        /// <summary>
        /// Even if there is no new version, show the page for the user
        /// to download the select radio station presets.
        /// </summary>
        public bool ShowIfNotNewer
        {
            get { return _ShowIfNotNewer; }
            set { _ShowIfNotNewer = value; }
        }

        /// <summary>
        /// An unset value is None, because None is the enum's zero member.
        /// </summary>
        private UpdatesAvailable _UpdateType;
        /// <summary>
        /// Gets or Sets what updating we have, since we can download 
        /// preset changes directly from the web site.
        /// </summary>
        public UpdatesAvailable UpdateType
        {
            get { return _UpdateType; }
            set { _UpdateType = value; }
        }
    }
}
