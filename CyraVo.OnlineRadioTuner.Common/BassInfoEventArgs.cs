using System;

namespace CyraVo.OnlineRadioTuner.Common
{
    /// <summary>
    /// Represents the method that will handle a BassInfo event emitted by BassStreamHandler
    /// <seealso cref="BassStreamHandler"/>
    /// </summary>
    public class BassInfoEventArgs : EventArgs
    {
        /// <summary>
        /// Not validated; it reads null unless the raiser sets it.
        /// </summary>
        private string _Info;
        /// <summary>
        /// Gets or Sets What stream is playing
        /// </summary>
        public string Info
        {
            get { return _Info; }
            set { _Info = value; }
        }
    }
}
