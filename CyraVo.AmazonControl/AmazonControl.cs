/*
 * Declares delegate signatures for notification events: each passes the sender and a string,
 * except the search-result delegate, which also carries an image, status text and Uri.
 */
using System;
using System.Drawing;
using System.Windows.Forms;



namespace CyraVo.AmazonControl
{
		public delegate void AZInfoEventHandler( object sender, string info);

		public delegate void AZLogEventHandler( object sender, string info);

		public delegate void AZErrorEventHandler( object sender, string info);

		public delegate void AZSearchResultEventHandler ( object sender, Image img, string status, Uri url);


		/// <summary>
		/// These share the string-message shape of the AZ log and error delegates but are distinct
		/// delegate types, so an instance of one cannot be assigned to the other.
		/// </summary>
		public delegate void OnAmazonLogEventHandler( object sender, string logMessage);

		public delegate void OnAmazonErrorEventHandler( object sender, string errorMessage);
}
