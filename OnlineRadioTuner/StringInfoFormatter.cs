/*
 * Fills placeholder tokens such as %artist% or %date% in user templates and names BASS channel
 * types for display. GetStringInfo fills tag text from a TAG_INFO. GetRecFilename builds recording
 * file names from a copy number. GetChanneltype maps a channel type to a short label and falls
 * back to a localized resource string. The three static methods share no state except the token
 * constants.
 */
using System;
using System.Text;
using System.Reflection;
using System.Web;
using System.Resources;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Enc;
using Un4seen.Bass.AddOn.Tags;
using Un4seen.Bass.Misc;
using CyraVo.OnlineRadioTuner.Common;
using System.Windows.Forms;

namespace OnlineRadioTuner
{
    internal sealed class StringInfoFormatter
    {
        /// <summary>
        /// Tokens are matched as literal, case-sensitive text, so %Artist% is left as it is.
        /// </summary>
        private const string ALBUM = "%album%";
        private const string ARTIST = "%artist%";
        private const string COMMENT = "%comment%";
        private const string COMPOSER = "%composer%";
        private const string COPYRIGHT = "%copyright%";
        private const string ENCODEDBY = "%encodedby%";
        private const string FILENAME = "%filename%";
        private const string GENRE = "%genre%";
        private const string PUBLISHER = "%publisher%";
        private const string TITLE = "%title%";
        private const string TRACK = "%track%";
        private const string YEAR = "%year%";
        private const string DATE = "%date%";
        private const string TIME = "%time%";
        private const string NEWLINE = "%newline%";
        /// <summary>
        /// The copy number token is only handled by GetRecFilename, not by GetStringInfo.
        /// </summary>
        private const string COPYNUM = "%n%";

        /// <summary>
        /// Formats a string replacing tokens within an info object
        /// </summary>
        public static void GetStringInfo(TAG_INFO tagInfo, ref string Data)
        {
            // Data is rewritten in place through ref, and tokens are handled in this fixed order.
            // Text inserted for one token is still scanned by the checks that follow, so an album
            // value holding "%title%" gets the title too. Example: "%artist% - %title%" with
            // artist A and title B becomes "A - B".
            if (Data.IndexOf(ALBUM) >= 0) { Data = Data.Replace(ALBUM, tagInfo.album); }
            if (Data.IndexOf(ARTIST) >= 0) { Data = Data.Replace(ARTIST, tagInfo.artist); }
            if (Data.IndexOf(COMMENT) >= 0) { Data = Data.Replace(COMMENT, tagInfo.comment); }
            if (Data.IndexOf(COMPOSER) >= 0) { Data = Data.Replace(COMPOSER, tagInfo.composer); }
            if (Data.IndexOf(COPYRIGHT) >= 0) { Data = Data.Replace(COPYRIGHT, tagInfo.copyright); }
            if (Data.IndexOf(ENCODEDBY) >= 0) { Data = Data.Replace(ENCODEDBY, tagInfo.encodedby); }
            if (Data.IndexOf(FILENAME) >= 0) { Data = Data.Replace(FILENAME, tagInfo.filename); }
            if (Data.IndexOf(GENRE) >= 0) { Data = Data.Replace(GENRE, tagInfo.genre); }
            if (Data.IndexOf(PUBLISHER) >= 0) { Data = Data.Replace(PUBLISHER, tagInfo.publisher); }
            if (Data.IndexOf(TITLE) >= 0) { Data = Data.Replace(TITLE, tagInfo.title); }
            if (Data.IndexOf(TRACK) >= 0) { Data = Data.Replace(TRACK, tagInfo.track); }
            if (Data.IndexOf(YEAR) >= 0) { Data = Data.Replace(YEAR, tagInfo.year); }
            // Date and time use the current culture's short formats here, unlike the fixed formats
            // in GetRecFilename.
            if (Data.IndexOf(DATE) >= 0) { Data = Data.Replace(DATE, DateTime.Now.ToShortDateString()); }
            if (Data.IndexOf(TIME) >= 0) { Data = Data.Replace(TIME, DateTime.Now.ToShortTimeString()); }
            if (Data.IndexOf(NEWLINE) >= 0) { Data = Data.Replace(NEWLINE, System.Environment.NewLine); }
        }

        /// <summary>
        /// Creates a readable string for a channel type
        /// </summary>
        public static string GetChanneltype(BASSChannelType chType)
        {

            // Only the listed stream types get a fixed label; any other value falls through to the
            // resource-based text below.
            if (chType == BASSChannelType.BASS_CTYPE_STREAM_AAC) return "AAC";
            if (chType == BASSChannelType.BASS_CTYPE_STREAM_AC3) return "AC3";
            if (chType == BASSChannelType.BASS_CTYPE_STREAM_FLAC) return "FLAC";
            if (chType == BASSChannelType.BASS_CTYPE_STREAM_MP1) return "Mpeg 1";
            if (chType == BASSChannelType.BASS_CTYPE_STREAM_MP2) return "Mpeg 2";
            if (chType == BASSChannelType.BASS_CTYPE_STREAM_MP3) return "Mpeg 3";
            if (chType == BASSChannelType.BASS_CTYPE_STREAM_MP4) return "Mpeg 4";
            if (chType == BASSChannelType.BASS_CTYPE_STREAM_OGG) return "Ogg";
            if (chType == BASSChannelType.BASS_CTYPE_STREAM_WMA) return "WMA";
            if (chType == BASSChannelType.BASS_CTYPE_STREAM_WMA_MP3) return "Mpeg 3 over WMA";

            // initialize needed objects
            ResourceManager resourceStrings =
                new ResourceManager("OnlineRadioTuner.WinFormStrings", typeof(FormMain).Assembly);

            // The result is the STRUNKNOWN resource text followed directly by the enum's numeric
            // value, with no separator.
            StringBuilder sb = new StringBuilder(
                resourceStrings.GetString("STRUNKNOWN"));
            sb.Append((int)chType);

            return sb.ToString();
        }

        /// <summary>
        /// Formats a string for save folders
        /// </summary>
        public static string GetRecFilename(int n, string fileName, string CopyFormatString)
        {
            // When n is zero or less, the template is ignored and fileName comes back unchanged.
            // Example: n=2, fileName "rec", template "%filename% (%n%)" gives "rec (2)".
            if (n > 0)
            {
                StringBuilder sb = new StringBuilder(CopyFormatString);
                // The invariant culture keeps the copy number free of culture-specific digit
                // formatting.
                sb.Replace(COPYNUM, n.ToString(System.Globalization.CultureInfo.InvariantCulture));
                sb.Replace(FILENAME, fileName);
                // The fixed date and time patterns use dashes and dots rather than colons, which
                // Windows does not allow in file names.
                sb.Replace(DATE, DateTime.Now.ToString("yyyy-MM-dd"));
                sb.Replace(TIME, DateTime.Now.ToString("HH.mm.ss"));
                return sb.ToString();
            }

            return fileName;
        }
    }
}
