// Stands in for the ads SDK binding's listener implementor of com.galvorio.hms.ads.nativead.DislikeAdListener,
// which the native binding folder (008) uses for NativeAd.DislikeAdEvent but does not define. It
// implements 008's IDislikeAdListener, so 008's project compiles this file into its own assembly.
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads.Nativead {

	[Register ("mono/com/galvorio/hms/ads/nativead/DislikeAdListenerImplementor")]
	internal sealed partial class IDislikeAdListenerImplementor : Java.Lang.Object, IDislikeAdListener {
		object sender;

		public IDislikeAdListenerImplementor (object sender)
			: base (JNIEnv.StartCreateInstance ("mono/com/galvorio/hms/ads/nativead/DislikeAdListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public EventHandler Handler;

		public void OnAdDisliked ()
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, EventArgs.Empty);
		}

		internal static bool __IsEmpty (IDislikeAdListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
