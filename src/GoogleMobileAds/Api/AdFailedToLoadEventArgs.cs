using UnityEngine;
using System;

namespace GoogleMobileAds.Api
{
	// Provides a message detailing the failed ad.
	public class AdFailedToLoadEventArgs : EventArgs
	{
		// A message detailing the failed ad.
		public string Message { get; set; }

		// Creates a new instance of the AdFailedToLoadEventArgs class.
		public AdFailedToLoadEventArgs ()
		{
		}
	}
}
