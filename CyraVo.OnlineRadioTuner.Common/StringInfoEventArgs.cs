using System;

namespace CyraVo.OnlineRadioTuner.Common
{
    /// <summary>
    /// Represents the method that will handle a StringInfo event emitted by TimerWindowControl
    /// <seealso cref="TimerWindowControl"/>
    /// </summary>
    public class StringInfoEventArgs : EventArgs
    {
        /// <summary>
        /// A free-form text; it reads null unless set.
        /// </summary>
        private string _Info;
        /// <summary>
        /// Gets or Sets What Alarm Action is pending
        /// </summary>
        public string Info
        {
            get { return _Info; }
            set { _Info = value; }
        }
    }
}
