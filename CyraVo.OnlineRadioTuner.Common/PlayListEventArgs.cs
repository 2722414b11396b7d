using System;

namespace CyraVo.OnlineRadioTuner.Common
{
    /// <summary>
    /// Represents the method that will handle a PlayList event emitted by TimerWindowControl
    /// <seealso cref="TimerWindowControl"/>
    /// </summary>
    public class PlayListEventArgs : EventArgs
    {
        #region Properties

        /// <summary>
        /// Not range-checked against any playlist; an unset index reads 0.
        /// </summary>
        private int _Index;
        /// <summary>
        /// Gets or Sets current PlayList Index
        /// </summary>
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        /// <summary>
        /// Null unless set.
        /// </summary>
        private string _URL;
        /// <summary>
        /// Gets or Sets the URL of the Playlist
        /// </summary>
        public string URL
        {
            get { return _URL; }
            set { _URL = value; }
        }

        #endregion
    }
}
