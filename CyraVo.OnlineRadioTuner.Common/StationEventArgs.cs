using System;

namespace CyraVo.OnlineRadioTuner.Common
{
    /// <summary>
    /// Represents the method that will handle a station event emitted by the stations
    /// </summary>
    public class StationEventArgs : EventArgs
    {
        private string _Name;
        /// <summary>
        /// Gets or Sets the station name
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Url;
        /// <summary>
        /// Gets or Sets the station URL
        /// </summary>
        public string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }

        /// <summary>
        /// Holds a profile name as a string; nothing here checks that such a profile exists.
        /// </summary>
        private string _RecProfile;
        /// <summary>
        /// Gets or Sets the Recording Profile
        /// </summary>
        public string RecProfile
        {
            get { return _RecProfile; }
            set { _RecProfile = value; }
        }

        /// <summary>
        /// Seconds, per its summary. Negative values are not rejected, and an unset delay is 0.
        /// </summary>
        private int _TriggerDelay;
        /// <summary>
        /// Gets or Sets the Station Trigger Delay in seconds
        /// </summary>
        public int TriggerDelay
        {
            get { return _TriggerDelay; }
            set { _TriggerDelay = value; }
        }

    }
}
