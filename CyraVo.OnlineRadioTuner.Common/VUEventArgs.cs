using System;

namespace CyraVo.OnlineRadioTuner.Common
{
    /// <summary>
    /// Represents the method that will handle a VU event emitted by BassStreamHandler
    /// <seealso cref="BassStreamHandler"/>
    /// </summary>
    public sealed class VUEventArgs : EventArgs
    {
        #region Properties

        /// <summary>
        /// Levels are plain ints with no range enforced here; an unset channel reads 0.
        /// </summary>
        private int _VULeft;
        /// <summary>
        /// Gets or Sets Volume unit left channel
        /// </summary>
        public int VULeft
        {
            get { return _VULeft; }
            set { _VULeft = value; }
        }
        /// <summary>
        /// Same rules as VULeft, for the right channel.
        /// </summary>
        private int _VURight;
        /// <summary>
        /// Gets or Sets Volume unit right channel
        /// </summary>
        public int VURight
        {
            get { return _VURight; }
            set { _VURight = value; }
        }

        #endregion
    }
}
