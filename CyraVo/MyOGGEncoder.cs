/*
 * Defines the OGG recording profile: the base profile settings plus OGG encoder options, each
 * shown under the OGG Encoder category of the property grid. The class only holds these values and
 * copies them in Clone. Nothing here builds a command line or checks that the values stay within
 * the ranges the descriptions give. The constructors set TypeName so the profile names its encoder
 * type, and XmlSerializer uses the parameterless one to read an OGG profile back from the store.
 */
using System.ComponentModel;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Enc;
using Un4seen.Bass.Misc;

namespace CyraVo
{
	public class MyOGGEncoder :BaseEncoder
	{
		public MyOGGEncoder()
		{
			this.TypeName = "OGG Encoder";
		}

		public MyOGGEncoder(string Name)
		{
			this.TypeName = "OGG Encoder";
			this.Name = Name;
		}

		/// <summary>
		/// Copies the shared recording settings, the channel and encoder handles and every OGG
		/// option into a new instance built by the parameterless constructor, which sets TypeName
		/// again. Fields not assigned here, such as Name, RecordingMode, SplitRecordingTime,
		/// RecordingFolder, OutputFile, TAGs and IsDefault, keep a new instance's defaults, so Name
		/// is null until the caller sets it.
		/// </summary>
		public override BaseEncoder Clone()
		{
			MyOGGEncoder enc = new MyOGGEncoder();
			enc.Bitrate = this.Bitrate;
			enc.RecordContinously = this.RecordContinously;
			enc.FormatString = FormatString;
			enc.CopyFormatString = CopyFormatString;
			enc.WriteID3 = WriteID3;
			//Set the Base properties
			enc.ChannelHandle = this.ChannelHandle;
			enc.EncoderDirectory = this.EncoderDirectory;
			enc.EncoderHandle = this.EncoderHandle;
			enc.Force16Bit = this.Force16Bit;
			enc.InputFile = this.InputFile;
			enc.OGG_Bitrate = this.OGG_Bitrate;
			enc.OGG_Converter = this.OGG_Converter;
			enc.OGG_CustomOptions = this.OGG_CustomOptions;
			enc.OGG_Downmix = this.OGG_Downmix;
			enc.OGG_MaxBitrate = this.OGG_MaxBitrate;
			enc.OGG_MinBitrate = this.OGG_MinBitrate;
			enc.OGG_Quality = this.OGG_Quality;
			enc.OGG_Scale = this.OGG_Scale;
			enc.OGG_TargetSampleRate = this.OGG_TargetSampleRate;
			enc.OGG_UseCustomOptionsOnly = this.OGG_UseCustomOptionsOnly;
			enc.OGG_UseManagedBitrate = this.OGG_UseManagedBitrate;
			enc.OGG_UseQualityMode = this.OGG_UseQualityMode;
			return enc;
		}

		/// <summary>
		/// Plain int with no check; a value of 192 is kept as 192 and read as kbps.
		/// </summary>
		private int _OGG_Bitrate;
		[Category("OGG Encoder")]
		[Description("-b: Choose a nominal bitrate to encode at. Attempt to encode at a bitrate averaging this. Takes an argument in kbps. By default, this produces a VBR encoding, equivalent to using -q or --quality. See the OGG_UseManagedBitrate option to use a managed bitrate targetting the selected bitrate. Unless the OGG_UseQualityMode is set to FALSE this property is NOT evaluated. To use ABR (average bitrate): set OGG_MinBitrate and OGG_MaxBitrate to 0 (zero). To use CBR (constant bitrate): specify the exact same value also for OGG_MinBitrate and OGG_MaxBitrate. ")]
		public int OGG_Bitrate 
		{
			get {return this._OGG_Bitrate;}
			set {this._OGG_Bitrate = value;}
		}

		/// <summary>
		/// An enum from Bass.Net's EncoderOGG; XmlSerializer writes it by member name, so the
		/// stored value stays readable in the XML.
		/// </summary>
		private EncoderOGG.OGGConverter _OGG_Converter = EncoderOGG.OGGConverter.Medium;
		[Category("OGG Encoder")]
		[Description("-S: Specify the resampling engine to be used. Options are: Best, Medium (default) and Fast.")]
		public EncoderOGG.OGGConverter OGG_Converter
		{
			get {return this._OGG_Converter;}
			set {this._OGG_Converter = value;}
		}

		private string _OGG_CustomOptions = string.Empty;
		[Category("OGG Encoder")]
		[Description("The custom parameter string, which should be used, if the OGG_UseCustomOptionsOnly property is set to TRUE.")]
		public string OGG_CustomOptions
		{
			get {return this._OGG_CustomOptions;}
			set {this._OGG_CustomOptions = value;}
		}

		private bool _OGG_Downmix;
		[Category("OGG Encoder")]
		[Description("--downmix: Downmix from stereo to mono? (default is FALSE).")]
		public bool OGG_Downmix
		{
			get {return this._OGG_Downmix;}
			set {this._OGG_Downmix = value;}
		}

		/// <summary>
		/// The setter does not compare this with OGG_MinBitrate, so a maximum below the minimum is
		/// stored as given.
		/// </summary>
		private int _OGG_MaxBitrate;
		[Category("OGG Encoder")]
		[Description("-M: Specify a maximum bitrate in kbps. Useful for streaming applications. If set to 0 (zero, default) this property is not evaluated!")]
		public int OGG_MaxBitrate
		{
			get {return this._OGG_MaxBitrate;}
			set {this._OGG_MaxBitrate = value;}
		}

		private int _OGG_MinBitrate;
		[Category("OGG Encoder")]
		[Description("-m: Specify a minimum bitrate (in kbps). Useful for encoding for a fixed-size channel. If set to 0 (zero, default) this property is not evaluated!")]
		public int OGG_MinBitrate
		{
			get {return this._OGG_MinBitrate;}
			set {this._OGG_MinBitrate = value;}
		}

		/// <summary>
		/// A float, so fractional levels such as 4.5 are kept; the setter does not enforce the -2
		/// to 10 range.
		/// </summary>
		private float _OGG_Quality = 4;
		[Category("OGG Encoder")]
		[Description("-q: Specify quality between -2 (low) and 10 (high) (default=4), instead of specifying a particular bitrate (OGG_Bitrate).")]
		public float OGG_Quality
		{
			get {return this._OGG_Quality;}
			set {this._OGG_Quality = value;}
		}

		/// <summary>
		/// 1 means no scaling and 0.5 halves the PCM samples; values above 1 are stored unchanged.
		/// </summary>
		private float _OGG_Scale = 1;
		[Category("OGG Encoder")]
		[Description("--scale: Scale input data to n (n = between 0.00 and 1.00, multiply PCM data). Set to 1.0 (default) for no scaling.")]
		public float OGG_Scale
		{
			get {return this._OGG_Scale;}
			set {this._OGG_Scale = value;}
		}

		/// <summary>
		/// Zero keeps the source rate; any other value, for example 44100, is stored in Hz as
		/// given.
		/// </summary>
		private int _OGG_TargetSampleRate;
		[Category("OGG Encoder")]
		[Description("--resample: target sampling frequency of output (in Hz). Set to 0 (zero) if you don't want to do any resampling (default).")]
		public int OGG_TargetSampleRate
		{
			get {return this._OGG_TargetSampleRate;}
			set {this._OGG_TargetSampleRate = value;}
		}

		/// <summary>
		/// When this is true, OGG_CustomOptions becomes the whole parameter string. That string
		/// defaults to empty rather than null, so it can be read without a null check.
		/// </summary>
		private bool _OGG_UseCustomOptionsOnly;
		[Category("OGG Encoder")]
		[Description("Use the OGG_CustomOptions parameter string only (default=FALSE).")]
		public bool OGG_UseCustomOptionsOnly
		{
			get {return this._OGG_UseCustomOptionsOnly;}
			set {this._OGG_UseCustomOptionsOnly = value;}
		}

		private bool _OGG_UseManagedBitrate;
		[Category("OGG Encoder")]
		[Description("--managed: Enable the bitrate management engine. This will allow much greater control over the precise bitrate(s) used, but encoding will be much slower. Don't use it unless you have a strong need for detailed control over bitrate, such as for streaming. This property is not evaluated unless you set OGG_UseQualityMode to FALSE.")]
		public bool OGG_UseManagedBitrate
		{
			get {return this._OGG_UseManagedBitrate;}
			set {this._OGG_UseManagedBitrate = value;}
		}

		private bool _OGG_UseQualityMode = true;
		[Category("OGG Encoder")]
		[Description("Use Quality-Mode? (default is TRUE).")]
		public bool OGG_UseQualityMode
		{
			get {return this._OGG_UseQualityMode;}
			set {this._OGG_UseQualityMode = value;}
		}
	}
}
