/*
 * Holds one radio station's data as plain get/set properties. Its System.ComponentModel attributes
 * are read by a property browser such as the Windows Forms PropertyGrid, which groups all six
 * properties under "Station", shows each Description as help text, and locks ID and DefaultSource
 * against editing. Every setter stores the value exactly as given, with no validation, so null
 * strings and negative numbers are kept.
 */
namespace PresetsEditor
{
    public sealed class StationWrapper
    {
        private int _ID;
        private string _Name;
        private string _URL;
        private string _Comment;
        private int _DisplayOrder;
        private int _DefaultSource;

        /// <summary>
        /// ReadOnly(true) only stops editing through a property browser; code can still assign ID
        /// through the public setter.
        /// </summary>
        [System.ComponentModel.Category("Station")]
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.Description("Enter the ID for this radio station.")]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        [System.ComponentModel.Description("Enter the name for this radio station.")]
        [System.ComponentModel.Category("Station")]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        [System.ComponentModel.Category("Station")]
        [System.ComponentModel.Description("Enter the URL for this radion station's homepage.")]
        public string URL
        {
            get
            {
                return _URL;
            }
            set
            {
                _URL = value;
            }
        }
        [System.ComponentModel.Category("Station")]
        [System.ComponentModel.Description("Enter the comment for this radion station.")]
        public string Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                _Comment = value;
            }
        }
        /// <summary>
        /// Nothing here checks that the number is unique or in any range; whatever integer is set
        /// is stored unchanged.
        /// </summary>
        [System.ComponentModel.Category("Station")]
        [System.ComponentModel.Description("Enter the displayorder for this radion station.")]
        public int DisplayOrder
        {
            get
            {
                return _DisplayOrder;
            }
            set
            {
                _DisplayOrder = value;
            }
        }
        /// <summary>
        /// Like ID, this is read-only only in the property browser, not to code, which can still
        /// set it.
        /// </summary>
        [System.ComponentModel.Category("Station")]
        [System.ComponentModel.Description("Enter the default source (ID) for this radion station.")]
        [System.ComponentModel.ReadOnly(true)]
        public int DefaultSource
        {
            get
            {
                return _DefaultSource;
            }
            set
            {
                _DefaultSource = value;
            }
        }
    }
}
