using System;

namespace CyraVo.OnlineRadioTuner.Common
{
    /// <summary>
    /// Represents the method that will handle a Cursor event emitted by BassStreamHandler
    /// <seealso cref="BassStreamHandler"/>
    /// </summary>
    public class CursorEventArgs : EventArgs
    {
        #region Properties

        /// <summary>
        /// A raw int with no enum constraint; its meaning is agreed between the raiser and the
        /// handler.
        /// </summary>
        private int _Info;
        /// <summary>
        /// Gets or Sets the cursor type
        /// </summary>
        public int Info
        {
            get { return _Info; }
            set { _Info = value; }
        }

        #endregion
    }
}
