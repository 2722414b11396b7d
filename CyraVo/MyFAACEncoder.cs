/*
 * Holds settings for a FAAC encoder on top of the shared BaseEncoder fields, as plain get/set
 * properties whose backing fields carry the defaults. Each property has Category and Description
 * attributes from System.ComponentModel, so tools that read that metadata show the settings
 * grouped under "FAAC Encoder" with the given help text. The two constructors only set TypeName
 * and, optionally, Name; all other state starts at the field initializers. Clone builds a fresh
 * instance through the parameterless constructor and then assigns each listed base and FAAC
 * setting from this one.
 */
namespace CyraVo
{
    public class MyFAACEncoder : BaseEncoder
    {
        /// <summary>
        /// Field initializers run before this body, so a new instance already holds every FAAC
        /// default; only the type label is set here, and Name keeps whatever BaseEncoder gives it.
        /// </summary>
        public MyFAACEncoder()
        {
            this.TypeName = "FACC Encoder";
        }

        /// <summary>
        /// Does the same as the parameterless constructor and also sets Name; the parameter shadows
        /// the property, so this.Name is needed to reach the property instead of reassigning the
        /// argument.
        /// </summary>
        public MyFAACEncoder(string Name)
        {
            this.TypeName = "FACC Encoder";
            this.Name = Name;
        }


        /// <summary>
        /// Copies settings one assignment at a time, so a property added to this class or to
        /// BaseEncoder is not carried over unless a line is added here, and the clone keeps that
        /// property's field default. TypeName is not copied but comes from the constructor.
        /// </summary>
        public override BaseEncoder Clone()
        {
            MyFAACEncoder newClone = new MyFAACEncoder();
            newClone.RecordContinously = this.RecordContinously;
            newClone.FormatString = this.FormatString;
            newClone.CopyFormatString = this.CopyFormatString;
            newClone.WriteID3 = this.WriteID3;

            newClone.Bitrate = this.Bitrate;
            // The clone receives the same ChannelHandle and EncoderHandle values as this instance
            // rather than handles of its own.
            newClone.ChannelHandle = this.ChannelHandle;
            newClone.EncoderDirectory = this.EncoderDirectory;
            newClone.EncoderHandle = this.EncoderHandle;
            newClone.FAAC_Bandwidth = this.FAAC_Bandwidth;
            // The base Bitrate copied above and FAAC_Bitrate are separate properties, and both are
            // carried over.
            newClone.FAAC_Bitrate = this.FAAC_Bitrate;
            newClone.FAAC_BlockType = this.FAAC_BlockType;
            newClone.FAAC_CustomOptions = this.FAAC_CustomOptions;
            newClone.FAAC_EnableTNS = this.FAAC_EnableTNS;
            newClone.FAAC_MpegVersion = this.FAAC_MpegVersion;
            newClone.FAAC_NoMidSide = this.FAAC_NoMidSide;
            newClone.FAAC_ObjectType = this.FAAC_ObjectType;
            newClone.FAAC_Quality = this.FAAC_Quality;
            newClone.FAAC_RawBitstream = this.FAAC_RawBitstream;
            newClone.FAAC_UseCustomOptionsOnly = this.FAAC_UseCustomOptionsOnly;
            newClone.FAAC_UseQualityMode = this.FAAC_UseQualityMode;
            newClone.FAAC_WrapMP4 = this.FAAC_WrapMP4;
            newClone.Force16Bit = this.Force16Bit;
            newClone.InputFile = this.InputFile;
            newClone.Name = this.Name;
            newClone.OutputFile = this.OutputFile;
            newClone.RecordingFolder = this.RecordingFolder;
            newClone.TAGs = this.TAGs;

            return newClone;
        }

        /// <summary>
        /// The setter stores any int; the -1 default stands for automatic bandwidth per the
        /// description, and nothing here checks other values.
        /// </summary>
        [System.ComponentModel.Category("FAAC Encoder")]
        [System.ComponentModel.Description("-c: Set the bandwidth in Hz (default: -1 automatic, i.e. adapts maximum value to input sample rate).")]
        public int FAAC_Bandwidth
        {
            get { return _FAAC_Bandwidth; }
            set { _FAAC_Bandwidth = value; }
        }

        [System.ComponentModel.Category("FAAC Encoder")]
        [System.ComponentModel.Description("-b: Set average bitrate (ABR) to approximately bitrate in kbps. Max. value is 152 kbps/stereo with a 16 kHz cutoff, can be raised with a higher -c FAAC_Bandwidth setting).")]
        public int FAAC_Bitrate
        {
            get { return _FAAC_Bitrate; }
            set { _FAAC_Bitrate = value; }
        }

        [System.ComponentModel.Category("FAAC Encoder")]
        [System.ComponentModel.Description("--shortctl: Enforce block type (0 = both (default), 1 = no short; 2 = no long). ")]
        public int FAAC_BlockType
        {
            get { return _FAAC_BlockType; }
            set { _FAAC_BlockType = value; }
        }

        /// <summary>
        /// Read together with FAAC_UseCustomOptionsOnly; the string defaults to empty and the
        /// setter stores any value, including null.
        /// </summary>
        [System.ComponentModel.Category("FAAC Encoder")]
        [System.ComponentModel.Description("The custom parameter string, which should be used, if the FAAC_UseCustomOptionsOnly property is set to TRUE.")]
        public string FAAC_CustomOptions
        {
            get { return _FAAC_CustomOptions; }
            set { _FAAC_CustomOptions = value; }
        }

        [System.ComponentModel.Category("FAAC Encoder")]
        [System.ComponentModel.Description("--tns: Enable coding of TNS, temporal noise shaping (default is FALSE). ")]
        public bool FAAC_EnableTNS
        {
            get { return _FAAC_EnableTNS; }
            set { _FAAC_EnableTNS = value; }
        }

        [System.ComponentModel.Category("FAAC Encoder")]
        [System.ComponentModel.Description("--mpeg-vers: Force AAC MPEG version 2 or 4 (-1 use default). ")]
        public int FAAC_MpegVersion
        {
            get { return _FAAC_MpegVersion; }
            set { _FAAC_MpegVersion = value; }
        }

        [System.ComponentModel.Category("FAAC Encoder")]
        [System.ComponentModel.Description("--no-midside: Don't use mid/side coding (default is FALSE). ")]
        public bool FAAC_NoMidSide
        {
            get { return _FAAC_NoMidSide; }
            set { _FAAC_NoMidSide = value; }
        }

        /// <summary>
        /// Stored as free text; the setter does not check it against the names listed in the
        /// description.
        /// </summary>
        [System.ComponentModel.Category("FAAC Encoder")]
        [System.ComponentModel.Description("--obj-type: AAC object type. \"LC\" (Low Complexity, default), \"Main\" or \"LTP\" (Long Term Prediction). ")]
        public string FAAC_ObjectType
        {
            get { return _FAAC_ObjectType; }
            set { _FAAC_ObjectType = value; }
        }

        /// <summary>
        /// The 10 to 500 range in the description is not enforced by the setter; values outside it,
        /// such as 5 or 600, are stored as given.
        /// </summary>
        [System.ComponentModel.Category("FAAC Encoder")]
        [System.ComponentModel.Description("-q: Set default variable bitrate (VBR) quantizer quality in percent. Default: 100, averages at approx. 120 kbps VBR for a normal stereo input file with 16 bit and 44.1 kHz sample rate. Max. value is 500, Min. value is 10.")]
        public int FAAC_Quality
        {
            get { return _FAAC_Quality; }
            set { _FAAC_Quality = value; }
        }

        [System.ComponentModel.Category("FAAC Encoder")]
        [System.ComponentModel.Description("-r: Generate raw AAC bitstream (i.e. without any headers, default is FALSE). Not advised! RAW AAC files are practically useless!")]
        public bool FAAC_RawBitstream
        {
            get { return _FAAC_RawBitstream; }
            set { _FAAC_RawBitstream = value; }
        }

        [System.ComponentModel.Category("FAAC Encoder")]
        [System.ComponentModel.Description("Use the FAAC_CustomOptions parameter string only (default=FALSE). ")]
        public bool FAAC_UseCustomOptionsOnly
        {
            get { return _FAAC_UseCustomOptionsOnly; }
            set { _FAAC_UseCustomOptionsOnly = value; }
        }

        [System.ComponentModel.Category("FAAC Encoder")]
        [System.ComponentModel.Description(" if the Quality mode (FAAC_Quality) will be used (default is TRUE).")]
        public bool FAAC_UseQualityMode
        {
            get { return _FAAC_UseQualityMode; }
            set { _FAAC_UseQualityMode = value; }
        }

        [System.ComponentModel.Category("FAAC Encoder")]
        [System.ComponentModel.Description("-w: Wrap AAC data in MP4 container (default is TRUE, generating an .m4a output).")]
        public bool FAAC_WrapMP4
        {
            get { return _FAAC_WrapMP4; }
            set { _FAAC_WrapMP4 = value; }
        }
        
        /// <summary>
        /// These initializers give every new instance, including the one Clone starts from before
        /// overwriting it, bandwidth -1, bitrate 96, block type 0, MPEG version -1, quality 100
        /// with quality mode on, object type "LC" and MP4 wrapping on.
        /// </summary>
        private int _FAAC_Bandwidth = -1;
        private int _FAAC_Bitrate = 96;
        private int _FAAC_BlockType = 0;
        private string _FAAC_CustomOptions = string.Empty;
        private bool _FAAC_EnableTNS = false;
        private int _FAAC_MpegVersion = -1;
        private bool _FAAC_NoMidSide = false;
        private string _FAAC_ObjectType = "LC";
        private int _FAAC_Quality = 100;
        private bool _FAAC_RawBitstream = false;
        private bool _FAAC_UseCustomOptionsOnly = false;
        private bool _FAAC_UseQualityMode = true;
        private bool _FAAC_WrapMP4 = true;
    }
}
