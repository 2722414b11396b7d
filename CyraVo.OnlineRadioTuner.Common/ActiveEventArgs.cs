using System;

using Un4seen.Bass;

namespace CyraVo.OnlineRadioTuner.Common
{
    /// <summary>
    /// Represents the method that will handle an Active event emitted by BassStreamHandler
    /// <seealso cref="BassStreamHandler"/>
    /// </summary>
    public class ActiveEventArgs : EventArgs
    {
        #region Properties

        /// <summary>
        /// An unset Status holds the zero member of BASSActive.
        /// </summary>
        private BASSActive _Status;
        /// <summary>
        /// Gets or Sets Active Stream Status
        /// </summary>
        public BASSActive Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        #endregion
    }
}
