/*
 * Event data for a listener's OnSuccess call. It holds the call's three arguments as given: the
 * ConsentStatus as P0, the bool as P1 and the AdProvider list as P2.
 */
using System;
namespace Com.Galvorio.Hms.Ads.Consent.Inter {
	public class SuccessEventArgs : EventArgs
	{
		public SuccessEventArgs (global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus p0, bool p1, global::System.Collections.Generic.IList<global::Com.Galvorio.Hms.Ads.Consent.Bean.AdProvider> p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus p0;
		public global::Com.Galvorio.Hms.Ads.Consent.Constant.ConsentStatus P0
		{
			get { return p0; }
		}

		bool p1;
		public bool P1
		{
			get { return p1; }
		}

		/// <summary>
		/// P2 returns the same list reference the constructor received, so any change made through
		/// it is seen by every holder.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Galvorio.Hms.Ads.Consent.Bean.AdProvider> p2;
		public global::System.Collections.Generic.IList<global::Com.Galvorio.Hms.Ads.Consent.Bean.AdProvider> P2
		{
			get { return p2; }
		}
	}
}
