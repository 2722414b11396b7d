/*
 * Holds settings for a LAME MP3 encoder on top of the shared BaseEncoder fields, as plain get/set
 * properties whose backing fields carry the defaults. Several properties use enum types nested in
 * EncoderLAME from Un4seen.Bass.Misc, and each property is tagged with Category and Description
 * metadata from System.ComponentModel under "LAME Encoder". The constructors set only TypeName
 * and, optionally, Name; Clone creates a fresh instance and assigns each listed setting from this
 * one. None of the setters validate or reconcile values, so related flags such as the three
 * short-block options are stored together exactly as given.
 */
using System;
using Un4seen.Bass.Misc;

namespace CyraVo
{
    /// <summary>
    /// Serializable lets serializers that honor the attribute write the private backing fields
    /// below; serializing a derived class this way also requires BaseEncoder to be serializable.
    /// </summary>
    [Serializable]
    public class MyLAMEEncoder : BaseEncoder
    {
        /// <summary>
        /// Field initializers run before this body, so the instance already holds the LAME
        /// defaults; only the type label is set here.
        /// </summary>
        public MyLAMEEncoder()
        {
            this.TypeName = "MP3 Encoder";
        }

        /// <summary>
        /// The parameter shadows the Name property, so this.Name is required to assign the property
        /// rather than the argument.
        /// </summary>
        public MyLAMEEncoder(string Name)
        {
            this.TypeName = "MP3 Encoder";
            this.Name = Name;
        }

        /// <summary>
        /// Each setting is copied by an explicit assignment, so a property added here or in
        /// BaseEncoder stays at its default in the clone unless a matching line is added. TypeName
        /// comes from the parameterless constructor, not from this instance.
        /// </summary>
        public override BaseEncoder Clone()
        {
            MyLAMEEncoder newClone = new MyLAMEEncoder();

            // The base Bitrate and LAME_Bitrate are different properties; both are carried over.
            newClone.Bitrate = this.Bitrate;
            newClone.RecordContinously = this.RecordContinously;
            newClone.FormatString = this.FormatString;
            newClone.CopyFormatString = this.CopyFormatString;
            newClone.WriteID3 = this.WriteID3;

            // The clone gets the same ChannelHandle and EncoderHandle values as this instance, not
            // new ones.
            newClone.ChannelHandle = this.ChannelHandle;
            newClone.EncoderDirectory = this.EncoderDirectory;
            newClone.EncoderHandle = this.EncoderHandle;
            newClone.Force16Bit = this.Force16Bit;
            newClone.InputFile = this.InputFile;
            newClone.LAME_ABRBitrate = this.LAME_ABRBitrate;
            newClone.LAME_ATHControl = this.LAME_ATHControl;
            newClone.LAME_Bitrate = this.LAME_Bitrate;
            newClone.LAME_Copyright = this.LAME_Copyright;
            newClone.LAME_CustomOptions = this.LAME_CustomOptions;
            newClone.LAME_DisableAllFilters = this.LAME_DisableAllFilters;
            newClone.LAME_DisableBitReservoir = this.LAME_DisableBitReservoir;
            newClone.LAME_EnforceCBR = this.LAME_EnforceCBR;
            newClone.LAME_EnforceISO = this.LAME_EnforceISO;
            newClone.LAME_FreeFormat = this.LAME_FreeFormat;
            newClone.LAME_HighPassFreq = this.LAME_HighPassFreq;
            newClone.LAME_HighPassFreqWidth = this.LAME_HighPassFreqWidth;
            newClone.LAME_LowPassFreq = this.LAME_LowPassFreq;
            newClone.LAME_LowPassFreqWidth = this.LAME_LowPassFreqWidth;
            newClone.LAME_Mode = this.LAME_Mode;
            newClone.LAME_NoASM = this.LAME_NoASM;
            newClone.LAME_NonOriginal = this.LAME_NonOriginal;
            newClone.LAME_PresetName = this.LAME_PresetName;
            newClone.LAME_Protect = this.LAME_Protect;
            newClone.LAME_PSYallShortBlocks = this.LAME_PSYallShortBlocks;
            newClone.LAME_PSYnoShortBlocks = this.LAME_PSYnoShortBlocks;
            newClone.LAME_PSYnoTemp = this.LAME_PSYnoTemp;
            newClone.LAME_PSYnsSafeJoint = this.LAME_PSYnsSafeJoint;
            newClone.LAME_PSYuseShortBlocks = this.LAME_PSYuseShortBlocks;
            newClone.LAME_Quality = this.LAME_Quality;
            newClone.LAME_ReplayGain = this.LAME_ReplayGain;
            newClone.LAME_Scale = this.LAME_Scale;
            newClone.LAME_TargetSampleRate = this.LAME_TargetSampleRate;
            newClone.LAME_UseCustomOptionsOnly = this.LAME_UseCustomOptionsOnly;
            newClone.LAME_UseVBR = this.LAME_UseVBR;
            newClone.LAME_VBRDisableTag = this.LAME_VBRDisableTag;
            newClone.LAME_VBREnforceMinBitrate = this.LAME_VBREnforceMinBitrate;
            newClone.LAME_VBRMaxBitrate = this.LAME_VBRMaxBitrate;
            newClone.LAME_VBRQuality = this.LAME_VBRQuality;
            newClone.Name = this.Name;
            newClone.OutputFile = this.OutputFile;
            newClone.RecordingFolder = this.RecordingFolder;
            newClone.TAGs = this.TAGs;
                        
            return newClone;
        }

        /// <summary>
        /// 0 keeps ABR off; any other value is stored as the target in kbps, so 160 asks for about
        /// 160 kbps on average.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--abr: Specify average target bitrate in kbps desired (instead of quality). Set to 0, if this option should be disabled (default).")]
        public int LAME_ABRBitrate
        {
            get { return _LAME_ABRBitrate; }
            set { _LAME_ABRBitrate = value; }
        }

        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--ath...: ATH control.")]
        public EncoderLAME.LAMEATH LAME_ATHControl
        {
            get { return _LAME_ATHControl; }
            set { _LAME_ATHControl = value; }
        }

        /// <summary>
        /// Nothing keeps this at or below LAME_VBRMaxBitrate: a LAME_Bitrate of 192 with a maximum
        /// of 160 is stored as given.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("-b: Constant (or minimum allowed) bitrate in kbps, default 128 kbps.")]
        public int LAME_Bitrate
        {
            get { return _LAME_Bitrate; }
            set { _LAME_Bitrate = value; }
        }

        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("-c: mark as copyright (default=FALSE).")]
        public bool LAME_Copyright
        {
            get { return _LAME_Copyright; }
            set { _LAME_Copyright = value; }
        }

        /// <summary>
        /// Read together with LAME_UseCustomOptionsOnly; it defaults to empty and the setter
        /// accepts any string, including null.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("The custom parameter string, which should be used, if the LAME_UseCustomOptionsOnly property is set to TRUE.")]
        public string LAME_CustomOptions
        {
            get { return _LAME_CustomOptions; }
            set { _LAME_CustomOptions = value; }
        }

        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("-k: keep ALL frequencies (disables all filters), can cause ringing and twinkling (default=FALSE).")]
        public bool LAME_DisableAllFilters
        {
            get { return _LAME_DisableAllFilters; }
            set { _LAME_DisableAllFilters = value; }
        }

        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--nores: disable the bit reservoir (default=FALSE).")]
        public bool LAME_DisableBitReservoir
        {
            get { return _LAME_DisableBitReservoir; }
            set { _LAME_DisableBitReservoir = value; }
        }

        /// <summary>
        /// Independent of LAME_UseVBR; both flags can be true at once, because neither setter
        /// clears the other.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--cbr: Enforce use of constant bitrate.")]
        public bool LAME_EnforceCBR
        {
            get { return _LAME_EnforceCBR; }
            set { _LAME_EnforceCBR = value; }
        }

        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--strictly-enforce-ISO: comply as much as possible to ISO MPEG spec (default=FALSE).")]
        public bool LAME_EnforceISO
        {
            get { return _LAME_EnforceISO; }
            set { _LAME_EnforceISO = value; }
        }

        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--freeformat: produce a free format bitstream? (Default is FALSE).")]
        public bool LAME_FreeFormat
        {
            get { return _LAME_FreeFormat; }
            set { _LAME_FreeFormat = value; }
        }

        /// <summary>
        /// Given in kHz per the description, while LAME_TargetSampleRate is in Hz; 0 leaves the
        /// highpass at its default, and 1 cuts content below 1 kHz.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--highpass: frequency(kHz), highpass filter cutoff below freq. Set to 0 (zero) to apply default (disabled).")]
        public int LAME_HighPassFreq
        {
            get { return _LAME_HighPassFreq; }
            set { _LAME_HighPassFreq = value; }
        }

        /// <summary>
        /// 0 applies the default width, which the description puts at 15% of the cutoff: 0.15 kHz
        /// for a 1 kHz highpass.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--highpass-width: frequency(kHz) - default 15% of highpass freq. Set to 0 (zero) to apply the default.")]
        public int LAME_HighPassFreqWidth
        {
            get { return _LAME_HighPassFreqWidth; }
            set { _LAME_HighPassFreqWidth = value; }
        }

        /// <summary>
        /// 0 leaves the lowpass at its default; 16 cuts content above 16 kHz, using kHz as the
        /// description states.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--lowpass: frequency(kHz), lowpass filter cutoff above freq. Set to 0 (zero) to apply default (disabled).")]
        public int LAME_LowPassFreq
        {
            get { return _LAME_LowPassFreq; }
            set { _LAME_LowPassFreq = value; }
        }

        /// <summary>
        /// 0 applies the default width, 15% of the lowpass cutoff per the description: 2.4 kHz for
        /// a 16 kHz cutoff.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--lowpass-width: frequency(kHz) - default 15% of lowpass freq. Set to 0 (zero) to apply the default.")]
        public int LAME_LowPassFreqWidth
        {
            get { return _LAME_LowPassFreqWidth; }
            set { _LAME_LowPassFreqWidth = value; }
        }

        /// <summary>
        /// The backing field has no initializer, so until set this holds the LAMEMode zero value.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("-m: The encoding mode (stereo, joint stereo, mono etc.).")]
        public EncoderLAME.LAMEMode LAME_Mode
        {
            get { return _LAME_Mode; }
            set { _LAME_Mode = value; }
        }

        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--noasm: disable assembly optimizations for mmx/3dnow/sse.")]
        public EncoderLAME.LAMENOASM LAME_NoASM
        {
            get { return _LAME_NoASM; }
            set { _LAME_NoASM = value; }
        }

        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("-o: mark as non-original (default=FALSE).")]
        public bool LAME_NonOriginal
        {
            get { return _LAME_NonOriginal; }
            set { _LAME_NonOriginal = value; }
        }

        /// <summary>
        /// The empty default keeps the preset inactive, so the remaining options apply; any string
        /// is stored, whether one of the listed names, a bitrate such as "192", or something else.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--preset: Preset name must be \"medium\", \"standard\", \"extreme\", \"insane\" or a value for an average desired bitrate and depending on the value specified, appropriate quality settings will be used. If a preset name is specified NO other options will be used! So make sure to set the preset name to String.Empty, if you want to use any other options.")]
        public string LAME_PresetName
        {
            get { return _LAME_PresetName; }
            set { _LAME_PresetName = value; }
        }

        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("-p: error protection. Adds 16-bit checksum to every frame (default=FALSE).")]
        public bool LAME_Protect
        {
            get { return _LAME_Protect; }
            set { _LAME_Protect = value; }
        }

        /// <summary>
        /// LAME_PSYallShortBlocks, LAME_PSYnoShortBlocks and LAME_PSYuseShortBlocks are independent
        /// bools; setting one does not clear the others.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--allshort: use only short blocks (default=FALSE).")]
        public bool LAME_PSYallShortBlocks
        {
            get { return _LAME_PSYallShortBlocks; }
            set { _LAME_PSYallShortBlocks = value; }
        }

        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--noshort: don't use short blocks (default=FALSE).")]
        public bool LAME_PSYnoShortBlocks
        {
            get { return _LAME_PSYnoShortBlocks; }
            set { _LAME_PSYnoShortBlocks = value; }
        }

        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--notemp: disable temporal masking effect (default=FALSE).")]
        public bool LAME_PSYnoTemp
        {
            get { return _LAME_PSYnoTemp; }
            set { _LAME_PSYnoTemp = value; }
        }

        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--nssafejoint: M/S switching criterion (default=FALSE).")]
        public bool LAME_PSYnsSafeJoint
        {
            get { return _LAME_PSYnsSafeJoint; }
            set { _LAME_PSYnsSafeJoint = value; }
        }

        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--short: use short blocks when appropriate (default=FALSE).")]
        public bool LAME_PSYuseShortBlocks
        {
            get { return _LAME_PSYuseShortBlocks; }
            set { _LAME_PSYuseShortBlocks = value; }
        }

        /// <summary>
        /// Starts at LAMEQuality.Quality through its field initializer, unlike the enum settings
        /// whose fields have none.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("Noise shaping and psycho acoustic algorithms (default is Quality).")]
        public EncoderLAME.LAMEQuality LAME_Quality
        {
            get { return _LAME_Quality; }
            set { _LAME_Quality = value; }
        }

        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--replaygain: ReplayGain analysis.")]
        public EncoderLAME.LAMEReplayGain LAME_ReplayGain
        {
            get { return _LAME_ReplayGain; }
            set { _LAME_ReplayGain = value; }
        }

        /// <summary>
        /// A float multiplier on the PCM input: 1.0 leaves it unchanged, 0.5 halves the amplitude
        /// and 2.0 doubles it.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--scale: Scale input (multiply PCM data). Set to 1.00 (default) for no scaling.")]
        public float LAME_Scale
        {
            get { return _LAME_Scale; }
            set { _LAME_Scale = value; }
        }

        /// <summary>
        /// In Hz: 22050 resamples the output to 22.05 kHz, and 0 leaves the rate automatic.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("--resample: target sampling frequency of output (in Hz). Set to 0 (zero) to use automatic resampling (default).")]
        public int LAME_TargetSampleRate
        {
            get { return _LAME_TargetSampleRate; }
            set { _LAME_TargetSampleRate = value; }
        }

        /// <summary>
        /// When true, per its description, LAME_CustomOptions is the only parameter string used,
        /// while the other properties keep their stored values and Clone still copies them.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("Use the LAME_CustomOptions parameter string only(default=FALSE).")]
        public bool LAME_UseCustomOptionsOnly
        {
            get { return _LAME_UseCustomOptionsOnly; }
            set { _LAME_UseCustomOptionsOnly = value; }
        }

        /// <summary>
        /// Only a switch; the VBR quality and maximum bitrate are stored and kept even while this
        /// is false.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("Use variable bitrate (VBR) (Default is FALSE).")]
        public bool LAME_UseVBR
        {
            get { return _LAME_UseVBR; }
            set { _LAME_UseVBR = value; }
        }

        /// <summary>
        /// Defaults to false, so per the description the VBR tag is written unless this is set.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("-t: disable writing VBR LAME Tag? (Default is FALSE).")]
        public bool LAME_VBRDisableTag
        {
            get { return _LAME_VBRDisableTag; }
            set { _LAME_VBRDisableTag = value; }
        }

        /// <summary>
        /// Stored on its own; per the descriptions it makes LAME_Bitrate a strict floor for players
        /// that cannot handle low-bitrate MP3.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("-F: strictly enforce minimum bitrate, for use with players that do not support low bitrate mp3.")]
        public bool LAME_VBREnforceMinBitrate
        {
            get { return _LAME_VBREnforceMinBitrate; }
            set { _LAME_VBREnforceMinBitrate = value; }
        }

        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("Specify maximum allowed bitrate in kbps, default 320 kbps.")]
        public int LAME_VBRMaxBitrate
        {
            get { return _LAME_VBRMaxBitrate; }
            set { _LAME_VBRMaxBitrate = value; }
        }

        /// <summary>
        /// Takes effect together with LAME_UseVBR per the descriptions; the VBR_Q4 default comes
        /// from the field initializer.
        /// </summary>
        [System.ComponentModel.Category("LAME Encoder")]
        [System.ComponentModel.Description("-V: Quality setting for VBR (default is VBR_Q4).")]
        public EncoderLAME.LAMEVBRQuality LAME_VBRQuality
        {
            get { return _LAME_VBRQuality; }
            set { _LAME_VBRQuality = value; }
        }
        
        /// <summary>
        /// These initializers give every new instance, including the one Clone starts from, ABR off
        /// at 0, bitrate 128, all filter values 0, scale 1.0, resample 0, VBR off with VBR_Q4 and a
        /// 320 maximum, quality Quality, and an empty preset.
        /// </summary>
        private int _LAME_ABRBitrate = 0;
        /// <summary>
        /// No initializer, so this starts at the LAMEATH zero value.
        /// </summary>
        private EncoderLAME.LAMEATH _LAME_ATHControl;
        private int _LAME_Bitrate = 128;
        private bool _LAME_Copyright = false;
        private string _LAME_CustomOptions = string.Empty;
        private bool _LAME_DisableAllFilters = false;
        private bool _LAME_DisableBitReservoir = false;
        private bool _LAME_EnforceCBR = false;
        private bool _LAME_EnforceISO = false;
        private bool _LAME_FreeFormat = false;
        private int _LAME_HighPassFreq = 0;
        private int _LAME_HighPassFreqWidth = 0;
        private int _LAME_LowPassFreq = 0;
        private int _LAME_LowPassFreqWidth = 0;
        /// <summary>
        /// Like _LAME_ATHControl, this field and _LAME_NoASM start at their enum's zero value.
        /// </summary>
        private EncoderLAME.LAMEMode _LAME_Mode;
        private EncoderLAME.LAMENOASM _LAME_NoASM;
        private bool _LAME_NonOriginal = false;
        private string _LAME_PresetName = string.Empty;
        private bool _LAME_Protect = false;
        private bool _LAME_PSYallShortBlocks = false;
        private bool _LAME_PSYnoShortBlocks = false;
        private bool _LAME_PSYnoTemp = false;
        private bool _LAME_PSYnsSafeJoint = false;
        private bool _LAME_PSYuseShortBlocks = false;
        private EncoderLAME.LAMEQuality _LAME_Quality = EncoderLAME.LAMEQuality.Quality;
        /// <summary>
        /// Also uninitialized, so it starts at the LAMEReplayGain zero value.
        /// </summary>
        private EncoderLAME.LAMEReplayGain _LAME_ReplayGain;
        private float _LAME_Scale = 1.0f;
        private int _LAME_TargetSampleRate = 0;
        private bool _LAME_UseCustomOptionsOnly = false;
        private bool _LAME_UseVBR = false;
        private bool _LAME_VBRDisableTag = false;
        private bool _LAME_VBREnforceMinBitrate = false;
        private int _LAME_VBRMaxBitrate = 320;
        private EncoderLAME.LAMEVBRQuality _LAME_VBRQuality = EncoderLAME.LAMEVBRQuality.VBR_Q4;
    }
}
