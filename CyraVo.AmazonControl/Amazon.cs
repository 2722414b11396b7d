/*
 * Defines event-argument classes for a search outcome and an information message; each property
 * reads or writes its own backing field with no checks.
 */
namespace CyraVo.AmazonControl
{
	using System;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Windows.Forms;
	using System.Web.Services;
	using System.Web.Services.Protocols;

	/// <summary>
	/// Found is a separate flag, so a handler should check it rather than infer success from
	/// AlbumImage or Url, which stay null until assigned.
	/// </summary>
	public class AZSearchResultEventArgs : EventArgs
	{
		private Bitmap _AlbumImage;
		private bool _Found;
		private string _Status;
		private Uri _Url;

		public Bitmap AlbumImage
		{
			get { return _AlbumImage; }
			set { _AlbumImage = value; }
		}

		public bool Found
		{
			get { return _Found; }
			set { _Found = value; }
		}

		public string Status
		{
			get { return _Status; }
			set { _Status = value; }
		}

		public Uri Url
		{
			get { return _Url; }
			set { _Url = value; }
		}
	}

	public class AZInfoEventArgs : EventArgs
	{
		/// <summary>
		/// Stays null unless a sender sets Info.
		/// </summary>
		private string _Info;

		public string Info
		{
			get { return _Info; }
			set { _Info = value; }
		}
	}

	/// <summary>
	/// The control's name for the same payload: AZInfoEventArgs serves both.
	/// </summary>
	public class InfoEventArgs : AZInfoEventArgs
	{
	}
}
