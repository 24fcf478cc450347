using System;


namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Adapters send this data type when an ad fails to load.
	/// </summary>
	public class AdFailedToLoadEventArgs : EventArgs
	{
		/// <summary>
		///Basic Constructor
		/// </summary>
		public AdFailedToLoadEventArgs()
		{
		}

		/// <summary>
		/// Gets or sets the message.
		/// </summary>
		/// <value>The message.</value>
		public string Message { get; set; }
	}
}
