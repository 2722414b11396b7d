/*
 * Holds the settings of one recording profile: output naming, recording mode and split interval,
 * target folder, tag writing and a set of encoder channel values. The attributes show these in a
 * property grid, and the profile store saves them as XML. Concrete subclasses add format-specific
 * options and supply Clone. It implements IBaseEncoder but never runs an encoder: every Start,
 * Pause and Stop returns false and changes no state. SelectMe is a transient selection flag that
 * the serialization callbacks reset, and IsDefault marks the profile the store reports as default.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.Serialization;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Enc;
using Un4seen.Bass.AddOn.Tags;
using Un4seen.Bass.Misc;
using CyraVo.OnlineRadioTuner.Common;

namespace CyraVo
{
	/// <summary>
	/// Serializable applies to runtime formatters; the XML store in EncoderHandler uses
	/// XmlSerializer, which writes every public read/write property and skips get-only ones such as
	/// EffectiveBitrate.
	/// </summary>
	[Serializable()]
	public abstract class BaseEncoder :IBaseEncoder
	{
		private string _TypeName;
		private string _FormatString = "%album%-%artist% - %title%";
		private string _CopyFormatString = "Copy(%n% %date% %time%)-%filename%";
		private bool _RecordContinously;
		private bool _SelectMe;
		private bool _IsDefault;

		/// <summary>
		/// Each subclass builds a fresh instance and copies the fields it chooses; values it leaves
		/// out keep a new instance's defaults.
		/// </summary>
		public abstract BaseEncoder Clone();

		[Browsable(false)]
		public string TypeName
		{
			get { return this._TypeName;}
			set {this._TypeName = value;}
		}

		[Browsable(false)]
		public bool SelectMe
		{
			get { return this._SelectMe;}
			set {this._SelectMe = value;}
		}

		[Browsable(false)]
		public bool IsDefault
		{
			get { return this._IsDefault;}
			set {this._IsDefault = value;}
		}

		/// <summary>
		/// SplitByTime by default, which is the mode SplitRecordingTime applies to.
		/// </summary>
		private CyraVo.OnlineRadioTuner.Common.RecordingModeEnum _RecordingMode = CyraVo.OnlineRadioTuner.Common.RecordingModeEnum.SplitByTime;
		[Description("Set the recording mode.")]
		public CyraVo.OnlineRadioTuner.Common.RecordingModeEnum RecordingMode
		{
			get{ return this._RecordingMode;}
			set{this._RecordingMode = value;}
		}

		/// <summary>
		/// Default 180; the setter stores any integer, including zero or negatives, without
		/// checking.
		/// </summary>
		private int _SplitRecordingTime = 180;
		[Description("Set the interval in seconds when using recording mode SplitByTime.")]
		public int SplitRecordingTime
		{
			get{ return this._SplitRecordingTime;}
			set{ this._SplitRecordingTime = value;}
		}

		/// <summary>
		/// Read once per new instance, so a profile created or loaded without a stored folder
		/// points at the current user's Music folder.
		/// </summary>
		private string _RecordingFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
		[Description("Select the folder where to save the recorded files.")]
		[BrowseFolderDescription("Select the folder where to save the recorded files.")]
		[System.ComponentModel.DisplayName("Recording Folder")]
		[SaveFile()]
		[EditorAttribute(typeof(UIFolderBrowser), typeof(UITypeEditor))]
		[Category("Base Encoder")]
		public string RecordingFolder
		{
			get{ return this._RecordingFolder;} 
			set{this._RecordingFolder = value;}
		}

		private string _Name;
		[Category("Base Encoder")]
		[Description("Enter the name of this recording profile.")]
		public string Name {
			get {return this._Name;}
			set {this._Name = value;}
		}

		[Category("Base Encoder")]
		[DisplayName("Format String")]
		[Description("Enter the format string that formats the recorded filename.")]
		public string FormatString
		{
			get {return this._FormatString;}
			set {this._FormatString = value;}
		}

		[Category("Base Encoder")]
		[DisplayName("Copy Format String")]
		[Description("Enter the format string that formats the new filename, if one already exists (See the Help for more information).")]
		public string CopyFormatString
		{
			get {return this._CopyFormatString;}
			set {this._CopyFormatString = value;}
		}

		[Category("Base Encoder")]
		[DisplayName("Record Continously")]
		[Description("Set to True if you want to record as a single file.")]
		public bool RecordContinously
		{
			get {return this._RecordContinously;}
			set {this._RecordContinously = value;}
		}

		private bool _WriteID3 = true;
		[Category("Base Encoder")]
		[DisplayName("Write ID3")]
		[Description("Set to True if you want this recording profile to write ID3 tags.")]
		public bool WriteID3
		{
			get {return this._WriteID3;}
			set {this._WriteID3 = value;}
		}

		private int _Bitrate;

		[Browsable(false)]
		[Category("Base Encoder")]
		public int Bitrate
		{
			get {return this._Bitrate;}
			set {this._Bitrate = value;}
		}
 
		/// <summary>
		/// Get-only and never assigned in this class, so ChannelBitwidth, ChannelSampleRate,
		/// EffectiveBitrate and EncoderType read as zero or the enum's zero value, and they are not
		/// written to the XML.
		/// </summary>
		private int _ChannelBitwidth;
		[Browsable(false)]
		public int ChannelBitwidth
		{
			get {return this._ChannelBitwidth;}
		}

		private int _ChannelHandle;
		[Browsable(false)]
		[Category("Base Encoder")]
		public int ChannelHandle
		{
			get {return this._ChannelHandle;}
			set {this._ChannelHandle = value;}
		}

		/// <summary>
		/// Has no setter, so every instance reports two channels.
		/// </summary>
		private int _ChannelNumChans = 2;

		[Browsable(false)]
		[Category("Base Encoder")]
		public int ChannelNumChans
		{
			get {return this._ChannelNumChans;}
		}

		private int _ChannelSampleRate;
		[Browsable(false)]
		[Category("Base Encoder")]
		public  int ChannelSampleRate
		{
			get {return this._ChannelSampleRate;}
		}

		/// <summary>
		/// Like the command line below, this is get-only and stays empty.
		/// </summary>
		private string _DefaultOutputExtension = string.Empty;
		[Browsable(false)]
		[Category("Base Encoder")]
		public string DefaultOutputExtension
		{
			get {return this._DefaultOutputExtension;}
		}

		private int _EffectiveBitrate;
		[Browsable(false)]
		[Category("Base Encoder")]
		public int EffectiveBitrate
		{
			get {return this._EffectiveBitrate;}
		}

		private string _EncoderCommandLine = string.Empty;
		[Browsable(false)]
		[Category("Base Encoder")]
		public string EncoderCommandLine
		{
			get {return this._EncoderCommandLine;}
		}

		private string _EncoderDirectory;

		[Browsable(false)]
		[Category("Base Encoder")]
		public string EncoderDirectory
		{
			get {return this._EncoderDirectory;}
			set {this._EncoderDirectory = value;}
		}

		/// <summary>
		/// EncoderExists and SupportsSTDOUT start true, IsActive and IsPaused start false, and no
		/// code here changes them.
		/// </summary>
		private bool _EncoderExists = true;
		[Browsable(false)]
		[Category("Base Encoder")]
		public bool EncoderExists
		{
			get {return this._EncoderExists;}
		}

		private int _EncoderHandle;
		[Browsable(false)]
		[Category("Base Encoder")]
		public int EncoderHandle
		{
			get {return this._EncoderHandle;}
			set {this._EncoderHandle = value;}
		}

		private Un4seen.Bass.BASSChannelType _EncoderType;
		[Browsable(false)]
		[Category("Base Encoder")]
		public Un4seen.Bass.BASSChannelType EncoderType
		{
			get {return this._EncoderType;}
		}

		private bool _Force16Bit;
		[Description("Sets if a encoding in 16-bit sample data should be forced (default is FALSE)")]
		[Category("Base Encoder")]
		public bool Force16Bit
		{
			get {return this._Force16Bit;}
			set {this._Force16Bit = value;}
		}
		  
		private string _InputFile;

		[Browsable(false)]
		[Category("Base Encoder")]
		public string InputFile
		{
			get {return this._InputFile;}
			set {this._InputFile = value;}
		}

		private bool _IsActive;
		[Browsable(false)]
		[Category("Base Encoder")]
		public bool IsActive
		{
			get {return this._IsActive;}
		}

		private bool _IsPaused;
		[Browsable(false)]
		[Category("Base Encoder")]
		public bool IsPaused
		{
			get {return this._IsPaused;}
		}

		private string _OutputFile;
		[Browsable(false)]
		[Category("Base Encoder")]
		public string OutputFile
		{
			get {return this._OutputFile;}
			set {this._OutputFile = value;}
		}

		/// <summary>
		/// A profile runs no encoder of its own (see Start below), so there is nothing to pause
		/// or stop, and these return false.
		/// </summary>
		public bool Pause(bool paused)
		{
			return false;
		}

		/// <summary>
		/// Converts the int user value to an IntPtr and forwards to the three-argument Start with
		/// paused false, so it also returns false.
		/// </summary>
		public bool Start(ENCODEPROC proc, int user)
		{
			return Start(proc, new IntPtr(user), false);
		}

		public bool Stop()
		{
			return false;
		}


		private bool _SupportsSTDOUT = true;
		[Browsable(false)]
		[Category("Base Encoder")]
		public bool SupportsSTDOUT
		{
			get {return this._SupportsSTDOUT;}
		}

		private TAG_INFO _TAGs;
		[Browsable(false)]
		[Category("Base Encoder")]
		public TAG_INFO TAGs
		{
			get {return this._TAGs;}
			set {this._TAGs = value;}
		}

		/// <summary>
		/// The parameterless constructor leaves Name null and Bitrate zero.
		/// </summary>
		public BaseEncoder()
		{
		}

		public BaseEncoder(string Name)
		{
			this.Name = Name;
		}

		/// <summary>
		/// Stores Bitrate in the backing field; the property is hidden from the grid by
		/// Browsable(false).
		/// </summary>
		public BaseEncoder(string Name, int Bitrate)
		{
			this.Name = Name;
			this._Bitrate = Bitrate;
		}

		/// <summary>
		/// Clearing before and after deserializing makes a restored profile come back unselected.
		/// Clearing after serializing also resets the live object that was just saved, so a caller
		/// that needs the selection sets it again after a save. XmlSerializer does not invoke these
		/// callbacks.
		/// </summary>
		[OnDeserialized()]
		private void OnDeserialized(StreamingContext context) { this.SelectMe = false;}

		[OnDeserializing()]
		private void OnDeserializing(StreamingContext context) { this.SelectMe = false;}

		[OnSerialized()]
		private void OnSerialized(StreamingContext context) { this.SelectMe = false;}

		#region IBaseEncoder Members

		/// <summary>
		/// Returns false without touching the channel, handles or paused state.
		/// </summary>
		public bool Start(ENCODEPROC proc, IntPtr user, bool paused)
		{
			return false;
		}

		#endregion
	}
}
