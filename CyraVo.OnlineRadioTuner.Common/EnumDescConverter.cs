using System;
using System.Reflection;
using System.ComponentModel;
using System.Globalization;

namespace CyraVo.OnlineRadioTuner.Common
{
    // What kind of Preset Update is this
    /// <summary>
    /// AppType
    /// </summary>
    [Obfuscation(Exclude=true)]
    public enum AppType
    {
        /// <summary>
        /// General
        /// </summary>
        General,

        /// <summary>
        /// Online Radio Tuner
        /// </summary>
        OnlineRadioTuner,

        /// <summary>
        /// Online Radio Tuner Preset Edition
        /// </summary>
        OnlineRadioTunerPresets

    }

    /// <summary>
    /// Published
    /// </summary>
    [Obfuscation(Exclude=true)]
    public enum Published
    {
        /// <summary>
        /// Not Published
        /// </summary>
        NonPublished,

        /// <summary>
        /// Published
        /// </summary>
        Published
    }

    /// <summary>
    /// Current Decode Type
    /// </summary>
    [Obfuscation(Exclude = true)]
    public enum CurrentDecodingType
    {
        /// <summary>
        /// Unknown
        /// </summary>
        Unknown,

        /// <summary>
        /// MPEG
        /// </summary>
        MP3,

        /// <summary>
        /// Microsoft
        /// </summary>
        Wma,

        /// <summary>
        /// AAC
        /// </summary>
        Aac,

        /// <summary>
        /// Ogg Vorbis
        /// </summary>
        Ogg
    }

    /// <summary>
	/// RecordFormat Type
	/// </summary>
	[Obfuscation(Exclude=true)]
	public enum RecordFormatType
	{
		/// <summary>
		/// Auto
		/// </summary>
		Auto,

		/// <summary>
		/// MPEG
		/// </summary>
		MP3,

		/// <summary>
		/// Microsoft
		/// </summary>
		Wma,

		/// <summary>
		/// AAC
		/// </summary>
		Aac,

        /// <summary>
        /// Ogg Vorbis
        /// </summary>
        Ogg
	}
	/// <summary>
	/// RecordBitrate
	/// </summary>
    [Obfuscation(Exclude = true)]
    public enum RecordBitrate
	{
		/// <summary>
		/// Auto
		/// </summary>
		Auto = 0,

		/// <summary>
		/// 6 kbps
		/// </summary>
		kbps_6 = 6,

		/// <summary>
		/// 8 kbps
		/// </summary>
		kbps_8 = 8,

		/// <summary>
		/// 10 kbps
		/// </summary>
		kbps_10 = 10,

		/// <summary>
		/// 12 kbps
		/// </summary>
		kbps_12 = 12,

		/// <summary>
		/// 16 kbps
		/// </summary>
		kbps_16 = 16,

		/// <summary>
		/// 20 kbps
		/// </summary>
		kbps_20 = 20,

		/// <summary>
		/// 22 kbps
		/// </summary>
		kbps_22 = 22,

		/// <summary>
		/// 24 kbps
		/// </summary>
		kbps_24 = 24,

		/// <summary>
		/// 32 kbps
		/// </summary>
		kbps_32 = 32,

		/// <summary>
		/// 40 kbps
		/// </summary>
		kbps_40 = 40,

		/// <summary>
		/// 48 kbps
		/// </summary>
		kbps_48 = 48,

		/// <summary>
		/// 56 kbps
		/// </summary>
		kbps_56 = 56,

		/// <summary>
		/// 64 kbps
		/// </summary>
		kbps_64 = 64,

		/// <summary>
		/// 80 kbps
		/// </summary>
		kbps_80 = 80,

		/// <summary>
		/// 96 kbps
		/// </summary>
		kbps_96 = 96,

		/// <summary>
		/// 112 kbps
		/// </summary>
		kbps_112 = 112,

		/// <summary>
		/// 128 kbps
		/// </summary>
		kbps_128 = 128,

		/// <summary>
		/// 144 kbps
		/// </summary>
		kbps_144 = 144,

		/// <summary>
		/// 160 kbps
		/// </summary>
		kbps_160 = 160,
		
		/// <summary>
		/// 192 kbps
		/// </summary>
		kbps_192 = 192,

		/// <summary>
		/// 224 kbps
		/// </summary>
		kbps_224 = 224,

		/// <summary>
		/// 256 kbps
		/// </summary>
		kbps_256 = 256,

		/// <summary>
		/// 320 kbps
		/// </summary>
		kbps_320 = 320
	}
    /// <summary>
    /// When we decide to record, should we split it
    /// </summary>
    public enum RecordingModeEnum
    {
        /// <summary>
        /// Continuous - Start at 11.30 for 30 minutes a 11.30 file is created
        /// </summary>
        Continuous,
        // provide file naming at start time

        /// <summary>
        /// Split by Song Marker Start a file when start playing at 11.30 a file is created
        /// an a split happens on a song marker
        /// </summary>
        SplitBySongMarker,
        // split on song markers 

        /// <summary>
        /// Split By Time - a file is created at 11.30 every 30 minutes a file is created with new name
        /// </summary>
        SplitByTime
        // provide file naming at start time then split at the time
    }

    /// <summary>
    /// EnumDescConverter
    /// </summary>
    public class EnumDescConverter : EnumConverter
    {
        #region Local variables

        /// <summary>
        /// Enumerated Type;
        /// </summary>
        protected Type myEnumType;

        #endregion

        #region Enum-String conversion routines

        /// <summary>
        /// Retrieves the enumerator name from the Description attribute of the value
        /// </summary>
        /// <param name="value">Enumerator</param>
        /// <returns>string</returns>
        public static string GetEnumDescription(Enum value)
        {
            // The field is found by the ToString name, so only a defined, single member maps to a
            // field.
            System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());

            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

            // Only the first DescriptionAttribute is used; without one the member name is
            // returned.
            if (attributes.Length > 0)
            {
                return attributes[0].Description;
            }
            else
            {
                return value.ToString();
            }
        }

        /// <summary>
        /// Retrieves the description attribute from the type/name pair
        /// </summary>
        /// <param name="value">Type reference</param>
        /// <param name="name">Enumerated value name</param>
        /// <returns>string</returns>
        public static string GetEnumDescription(Type value, string name)
        {
            // GetField matches the name exactly and case-sensitively.
            System.Reflection.FieldInfo fi = value.GetField(name);
            DescriptionAttribute[] attributes =
              (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute),
              false);

            if (attributes.Length > 0)
                return attributes[0].Description;
            else
                return name;
        }

        /// <summary>
        /// Gets the value of an enumerated item based on its type and the DescriptionAttribute
        /// </summary>
        /// <param name="value">Type of the enumerated object</param>
        /// <param name="description">The search criteria for BOTH the description and the name in the Enumerator</param>
        /// <returns>an enumerated object</returns>
        public static object GetEnumValue(Type value, string description)
        {
            // Fields are scanned in declaration order, and the first field matching by description
            // or by name wins.
            System.Reflection.FieldInfo[] fis = value.GetFields();

            foreach (System.Reflection.FieldInfo fi in fis)
            {
                DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
                // If there is a description
                if (attributes.Length > 0)
                {
                    // The description is tested before the name of the same field. Example: if
                    // member A, declared before B, has description "B", then input "B" returns A.
                    if (attributes[0].Description == description)
                    {
                        // For a static field the argument to GetValue is ignored; the result is
                        // the boxed enum value.
                        return (fi.GetValue(fi.Name));
                    }
                }
                // Check if the name is correct too.
                if (fi.Name == description)
                {
                    return (fi.GetValue(fi.Name));
                }
            }
            // When nothing matches, the input string itself comes back rather than an enum, so
            // callers must check the result type. Matching is exact and case-sensitive.
            return description;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type">Type of the Enumerated Item</param>
        public EnumDescConverter(Type type) : base(type)
        {
            // The enum type passed here is used for every string lookup in the overrides below.
            myEnumType = type;
        }

        #endregion 

        #region Overrides

        /// <summary>
        /// override of ConvertTo
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="culture">CultureInfo</param>
        /// <param name="value">object</param>
        /// <param name="destinationType">Type</param>
        /// <returns>object</returns>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            // An enum value becomes its description, or its name if it has none.
            if (value is Enum && destinationType == typeof(string))
            {
                return GetEnumDescription((Enum)value);
            }
            // A string is taken as a member name of myEnumType and mapped to its description.
            if (value is string && destinationType == typeof(string))
            {
                return GetEnumDescription(myEnumType, (string)value);
            }
                    // Every other pair falls back to EnumConverter's standard conversion.
                    return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// override of ConvertFrom
        /// </summary>
        /// <param name="context">ITypeDescriptorContext</param>
        /// <param name="culture">culture info</param>
        /// <param name="value">object</param>
        /// <returns>enumerated value or string</returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // The result is the enum value, or the same string when no description or name
            // matches.
            if (value is string)
            {
                return GetEnumValue(myEnumType, (string)value);
            }
            // An enum given to ConvertFrom comes back as its description string, not as an enum.
            if (value is Enum)
            {
                return GetEnumDescription((Enum)value);
            }
            return base.ConvertFrom(context, culture, value);
        }
        #endregion
    }

    /// <summary>
    /// Defines the different types of interval of automatically checking for updates.
    /// </summary>
    /// <remarks>
    /// This file is used by the OnlineRadioTuner application.  Any deviation from the
    /// original data structure could cause communications between the application
    /// and the web site to fail.
    /// </remarks>
    [Obfuscation(Exclude = true)]
    public enum UpdateCheckInterval
    {   
        /// <summary>
        /// Never check for updates.
        /// </summary>
        Never,
        /// <summary>
        /// Allow the user to manually check for updates.
        /// </summary>
        Manual,
        /// <summary>
        /// Check for updates everyday.
        /// </summary>
        Daily,
        /// <summary>
        /// Check for updates twice a week.
        /// </summary>
        TwiceAWeek,
        /// <summary>
        /// Check for updates once a week.
        /// </summary>
        Weekly,
        /// <summary>
        /// Check for updates every two weeks.
        /// </summary>
        Every2Weeks,
        /// <summary>
        /// Check for updates every three weeks.
        /// </summary>
        Every3Weeks,
        /// <summary>
        /// Check for updates once a month.
        /// </summary>
        Monthly
    }
}
