using System;

namespace CyraVo.OnlineRadioTuner.Common
{
    /// <summary>
    /// Represents the method that will handle a PresetInfo event emitted by PresetsRetriever
    /// <seealso cref="PresetsRetriever"/>
    /// </summary>
    public class PresetInfoEventArgs : EventArgs
    {
        /// <summary>
        /// None of these fields is validated. Index defaults to 0, the same as a real first entry,
        /// so raisers should always set it.
        /// </summary>
        private string _Url;
        private int _Index;
        private string _DisplayName;

        /// <summary>
        /// Gets and Sets the URL which indicates where the station info was originally loaded from.
        /// </summary>
        /// <value>The URL.</value>
        public string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }

        /// <summary>
        /// Gets or sets the display name.
        /// </summary>
        /// <value>The display name.</value>
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; }
        }

        /// <summary>
        /// Gets or sets the index.
        /// </summary>
        /// <value>The index.</value>
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

    }
}
