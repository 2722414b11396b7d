using System;

namespace CyraVo.OnlineRadioTuner.Common
{
    /// <summary>
    /// Represents the method that will handle a BoolInfo event emitted by TimerWindowControl
    /// <seealso cref="TimerWindowControl"/>
    /// </summary>
    public class BoolInfoEventArgs : EventArgs
    {
        /// <summary>
        /// An unset status reads false.
        /// </summary>
        private bool _Status;
        /// <summary>
        /// Gets or Sets the Toggle status
        /// </summary>
        public bool Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
    }
}
