using System;

using Un4seen.Bass.AddOn.Tags;

namespace CyraVo.OnlineRadioTuner.Common
{
    /// <summary>
    /// Represents the method that will handle a Tag event emitted by BassStreamHandler
    /// <seealso cref="BassStreamHandler"/>
    /// </summary>
    public sealed class TagEventArgs : EventArgs
    {
        #region Properties

        /// <summary>
        /// No default is set; handlers receive whatever TAG_INFO the raiser assigned.
        /// </summary>
        private TAG_INFO _TagInfo;
        /// <summary>
        /// Gets or Sets tag information
        /// </summary>
        public TAG_INFO TagInfo
        {
            get { return _TagInfo; }
            set { _TagInfo = value; }
        }

        #endregion
    }

}
