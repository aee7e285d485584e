/*
 * Event data holding the one string that a listener's OnFail call received.
 */
using System;
namespace Com.Galvorio.Hms.Ads.Consent.Inter {
	public class FailEventArgs : EventArgs
	{
		public FailEventArgs (string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0
		{
			get { return p0; }
		}
	}
}
