/*
 * Holds one favorite station's data as plain get/set properties, edited in a property grid through
 * the filtering in CustomTypeDescriptor. DisplayName and Description carry dotted keys instead of
 * finished text; GetLocalizedString returns such a key unchanged when the resource has no matching
 * entry. RecProfileName takes its choices from RecProfileConverter. ID is marked read-only and
 * hidden.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace OnlineRadioTuner.Favorites
{
    public sealed class StationWrapper : CustomTypeDescriptor
    {
        private int _ID;
        
        /// <summary>
        /// Browsable(false) removes ID from grids that filter on BrowsableAttribute; ReadOnly(true)
        /// only blocks editing through descriptors, because the setter stays public.
        /// </summary>
        [ReadOnly(true)]
        [Browsable(false)]
        [Category("Station")]
        [Description("Station.ID.Description")]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }



        /// <summary>
        /// DisplayName and Name are separate fields, and nothing here links one to the other.
        /// </summary>
        private string _DisplayName;

        [Description("Station.DisplayName.Description")]
        [DisplayName("Station.DisplayName.DisplayName")]
        [Category("Station")]
        public string DisplayName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; }
        }


        private string _Name;

        [DisplayName("Station.Name.DisplayName")]
        [Description("Station.Name.Description")]
        [Category("Station")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }



        private string _URL;

        [Category("Station")]
        [DisplayName("Station.URL.DisplayName")]
        [Description("Station.URL.Description")]
        public string URL
        {
            get { return _URL; }
            set { _URL = value; }
        }


        private string _Source;

        [Description("Station.Source.Description")]
        [Category("Station")]
        [DisplayName("Station.Source.DisplayName")]
        public string Source
        {
            get { return _Source; }
            set { _Source = value; }
        }


        private string _Comment;

        [DisplayName("Station.Comment.DisplayName")]
        [Category("Station")]
        [Description("Station.Comment.Description")]
        public string Comment
        {
            get { return _Comment; }
            set { _Comment = value; }
        }


        /// <summary>
        /// Any int is stored as given; no range is enforced here.
        /// </summary>
        private int _Rating;

        [DisplayName("Station.Rating.DisplayName")]
        [Description("Station.Rating.Description")]
        [Category("Station")]
        public int Rating
        {
            get { return _Rating; }
            set { _Rating = value; }
        }

        private int _TriggerDelay;

        [Category("Station")]
        [DisplayName("Station.TriggerDelay.DisplayName")]
        [Description("Station.TriggerDelay.Description")]
        public int TriggerDelay
        {
            get { return _TriggerDelay; }
            set { _TriggerDelay = value; }
        }


        /// <summary>
        /// These DateTime fields stay at DateTime.MinValue until assigned, because nothing in this
        /// class initializes them.
        /// </summary>
        private DateTime _Created;
        [Description("Station.Created.Description")]
        [Category("Station")]
        [DisplayName("Station.Created.DisplayName")]
        public DateTime Created
        {
            get { return _Created; }
            set { _Created = value; }
        }


        private DateTime _LastAccessed;
        [Description("Station.LastAccessed.Description")]
        [Category("Station")]
        [DisplayName("Station.LastAccessed.DisplayName")]
        public DateTime LastAccessed
        {
            get { return _LastAccessed; }
            set { _LastAccessed = value; }
        }


        /// <summary>
        /// DefaultValue("Default") does not set this field, which starts as null. Designers use the
        /// attribute only to mark non-default values and for Reset. The separate category groups
        /// this property apart from the Station ones.
        /// </summary>
        private string recProfileName;

        [Category("Recording Options")]
        [TypeConverter(typeof(RecProfileConverter))]
        [DefaultValue("Default")]
        [DisplayName("Station.RecProfileName.DisplayName")]
        [Description("Station.RecProfileName.Description")]
        public string RecProfileName
        {
            get { return recProfileName; }
            set { recProfileName = value; }
        }





        /// <summary>
        /// Starts at zero until assigned, like the other int fields.
        /// </summary>
        private int _QuickFavoriteID;

        [Description("Station.QuickFavoriteID.Description")]
        [Category("Station")]
        [DisplayName("Station.QuickFavoriteID.DisplayName")]
        public int QuickFavoriteID
        {
            get { return _QuickFavoriteID; }
            set { _QuickFavoriteID = value; }
        }




    }
}
