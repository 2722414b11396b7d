/*
 * Defines the WMA recording profile: the base profile settings plus WMA encoder options for file,
 * network and publishing-point output, grouped under the WMA Encoder category of the property
 * grid. The class stores these values and copies them in Clone; it does not start an encoder or
 * validate the ranges the descriptions state. The constructors set TypeName, and XmlSerializer
 * uses the parameterless one to rebuild a WMA profile from the store.
 */
using System.ComponentModel;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Enc;
using Un4seen.Bass.Misc;

namespace CyraVo
{
	public class MyWMAEncoder :BaseEncoder
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public MyWMAEncoder()
		{
			this.TypeName = "WMA Encoder";
		}

		public MyWMAEncoder(string Name)
		{
			this.TypeName = "WMA Encoder";
			this.Name = Name;
		}

		/// <summary>
		/// Copies the WMA options and the shared naming, continuous-recording and tag settings into
		/// a new instance. Base fields not assigned here, including Bitrate, Name, RecordingMode,
		/// RecordingFolder, ChannelHandle and EncoderHandle, keep a new instance's defaults.
		/// </summary>
		public override BaseEncoder Clone()
		{
			MyWMAEncoder enc = new MyWMAEncoder();
			enc.WMA_Bitrate = this.WMA_Bitrate;
			enc.RecordContinously = this.RecordContinously;
			enc.FormatString = FormatString;
			enc.CopyFormatString = CopyFormatString;
			enc.WriteID3 = WriteID3;
			enc.WMA_ForceStandard = this.WMA_ForceStandard;
			// Assigns the array reference, so the clone and the source share one array, and
			// changing an element in either shows in both.
			enc.WMA_MultiBitrate = this.WMA_MultiBitrate;
			enc.WMA_NetworkClients = this.WMA_NetworkClients;
			enc.WMA_NetworkPort = this.WMA_NetworkPort;
			enc.WMA_PublishPassword = this.WMA_PublishPassword;
			enc.WMA_PublishUrl = this.WMA_PublishUrl;
			enc.WMA_PublishUsername = this.WMA_PublishUsername;
			enc.WMA_Use24Bit = this.WMA_Use24Bit;
			enc.WMA_UseNetwork = this.WMA_UseNetwork;
			enc.WMA_UsePro = this.WMA_UsePro;
			enc.WMA_UsePublish = this.WMA_UsePublish;
			enc.WMA_UseVBR = this.WMA_UseVBR;
			enc.WMA_VBRQuality = this.WMA_VBRQuality;

			return enc;
		}

		/// <summary>
		/// In kbps, while WMA_MultiBitrate takes bits per second: 128 here corresponds to 128000 in
		/// that array.
		/// </summary>
		private int _WMA_Bitrate = 128;
		[Category("WMA Encoder")]
		[Description("Choose a total bitrate to encode at. Takes an argument in kbps (default is 128 kbps).")]
		public int WMA_Bitrate
		{
			get {return this._WMA_Bitrate;}
			set {this._WMA_Bitrate = value;}
		}

		private bool _WMA_ForceStandard;
		[Category("WMA Encoder")]
		[Description("When set to TRUE, the WMA standard codec (WMA 9) will be forced to use (default is FALSE).")]
		public bool WMA_ForceStandard
		{
			get {return this._WMA_ForceStandard;}
			set {this._WMA_ForceStandard = value;}
		}

		private int[] _WMA_MultiBitrate;
		[Category("WMA Encoder")]
		[Description("Here you can specify an array of encoding bitrates (in bits per second!) to use in case you selected WMA_UseNetwork or WMA_UsePublish - default is NULL.")]
		public int[] WMA_MultiBitrate
		{
			get {return this._WMA_MultiBitrate;}
			set {this._WMA_MultiBitrate = value;}
		}

		/// <summary>
		/// Defaults are 1 client and port 8080; the setters accept any integer, so the limit of 50
		/// clients is not checked here.
		/// </summary>
		private int _WMA_NetworkClients = 1;
		[Category("WMA Encoder")]
		[Description("The maximum number of clients (up to 50) that can be connected (only used, if WMA_UseNetwork is set to TRUE and WMA_UsePublish is set to FALSE) - default is 1.")]
		public int WMA_NetworkClients
		{
			get {return this._WMA_NetworkClients;}
			set {this._WMA_NetworkClients = value;}
		}

		private int _WMA_NetworkPort = 8080;
		[Category("WMA Encoder")]
		[Description("The network port number for clients to conenct to (only used, if WMA_UseNetwork is set to TRUE and WMA_UsePublish is set to FALSE) - default is 8080.")]
		public int WMA_NetworkPort
		{
			get {return this._WMA_NetworkPort;}
			set {this._WMA_NetworkPort = value;}
		}

		/// <summary>
		/// Like the URL and username, this is a plain string with a null default and is written to
		/// the XML with the rest of the profile.
		/// </summary>
		private string _WMA_PublishPassword;
		[Category("WMA Encoder")]
		[Description("Password to use in connecting to the server.")]
		public string WMA_PublishPassword
		{
			get {return this._WMA_PublishPassword;}
			set {this._WMA_PublishPassword = value;}
		}

		private string _WMA_PublishUrl;
		[Category("WMA Encoder")]
		[Description("URL of the publishing point on the Windows Media server.")]
		public string WMA_PublishUrl
		{
			get {return this._WMA_PublishUrl;}
			set {this._WMA_PublishUrl = value;}
		}

		private string _WMA_PublishUsername;
		[Category("WMA Encoder")]
		[Description("Username to use in connecting to the server.")]
		public string WMA_PublishUsername
		{
			get {return this._WMA_PublishUsername;}
			set {this._WMA_PublishUsername = value;}
		}

		private bool _WMA_Use24Bit;
		[Category("WMA Encoder")]
		[Description("Use 24-bit encoding? (Default is FALSE).")]
		public bool WMA_Use24Bit
		{
			get {return this._WMA_Use24Bit;}
			set {this._WMA_Use24Bit = value;}
		}

		private bool _WMA_UseNetwork;
		[Category("WMA Encoder")]
		[Description("Enables WMA encoding to the network (default is FALSE).")]
		public bool WMA_UseNetwork
		{
			get {return this._WMA_UseNetwork;}
			set {this._WMA_UseNetwork = value;}
		}

		private bool _WMA_UsePro;
		[Category("WMA Encoder")]
		[Description("Use the WMA 10 Professional format? (Default is FALSE = WMA 9 format).")]
		public bool WMA_UsePro
		{
			get {return this._WMA_UsePro;}
			set {this._WMA_UsePro = value;}
		}

		private bool _WMA_UsePublish;
		[Category("WMA Encoder")]
		[Description("Enables WMA encoding to a publishing point on a Windows Media server.")]
		public bool WMA_UsePublish
		{
			get {return this._WMA_UsePublish;}
			set {this._WMA_UsePublish = value;}
		}

		private bool _WMA_UseVBR;
		[Category("WMA Encoder")]
		[Description("Enable the VBR (variable bitrate) mode (default is FALSE).")]
		public bool WMA_UseVBR
		{
			get {return this._WMA_UseVBR;}
			set {this._WMA_UseVBR = value;}
		}

		/// <summary>
		/// Zero by default, which is below the 1 to 100 range in its description, and the setter
		/// does not clamp it; the value matters when WMA_UseVBR is true.
		/// </summary>
		private int _WMA_VBRQuality;
		[Category("WMA Encoder")]
		[Description("Set a VBR quality level from 1 (very low) to 100 (lossless).")]
		public int WMA_VBRQuality
		{
			get {return this._WMA_VBRQuality;}
			set {this._WMA_VBRQuality = value;}
		}
	}
}
