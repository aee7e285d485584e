// Stands in for the ads SDK's Java types (package com.galvorio.hms.ads and below) that the binding
// folders 001, 005-011 reference but do not define: plain peers with only what the folders use.
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Ads {

	[Register ("com/galvorio/hms/ads/gc", "", "")]
	public partial interface IGc : IJavaObject {
	}

	[Register ("com/galvorio/hms/ads/ga", DoNotGenerateAcw = true)]
	public partial class Ga : Java.Lang.Object {
		protected Ga (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/galvorio/hms/ads/fa", DoNotGenerateAcw = true)]
	public abstract partial class Fa : Java.Lang.Object {
		protected Fa () { }
	}

	/// <summary>Base of the content ad requests (ContentAdRequestA/B/C, ThirdIdAdRequest).</summary>
	public partial class AdRequestBase2 : Java.Lang.Object {
		protected AdRequestBase2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Overridden by each request, which asks Java for the answer.</summary>
		public virtual bool Code () => false;
	}

	[Register ("com/galvorio/hms/ads/RequestOptions", DoNotGenerateAcw = true)]
	public partial class RequestOptions : Java.Lang.Object { }

	[Register ("com/galvorio/hms/ads/AdSize", DoNotGenerateAcw = true)]
	public partial class AdSize : Java.Lang.Object { }

	[Register ("com/galvorio/hms/ads/VideoConfiguration", DoNotGenerateAcw = true)]
	public partial class VideoConfiguration : Java.Lang.Object { }

	[Register ("com/galvorio/hms/ads/Image", DoNotGenerateAcw = true)]
	public abstract partial class Image : Java.Lang.Object { }

	[Register ("com/galvorio/hms/ads/Video", DoNotGenerateAcw = true)]
	public partial class Video : Java.Lang.Object { }

	/// <summary>The request parameters (RequestParams in the type map).</summary>
	[Register ("com/galvorio/hms/ads/eq", DoNotGenerateAcw = true)]
	public partial class Eq : Java.Lang.Object { }

	[Register ("com/galvorio/hms/ads/hn", DoNotGenerateAcw = true)]
	public partial class AdSignal : Java.Lang.Object { }

	[Register ("com/galvorio/hms/ads/fk", DoNotGenerateAcw = true)]
	public partial class AdEvent : Java.Lang.Object { }

	[Register ("com/galvorio/hms/ads/ChoicesView", DoNotGenerateAcw = true)]
	public partial class ChoicesView : Android.Views.View {
		protected ChoicesView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Galvorio.Hms.Ads.Annotation {
	[Register ("com/galvorio/hms/ads/annotation/GlobalApi", "", "Com.Galvorio.Hms.Ads.Annotation.IGlobalApiInvoker")]
	public partial interface IGlobalApi : Java.Lang.Annotation.IAnnotation {
	}
}

namespace Com.Galvorio.Hms.Ads.Nativead {
	[Register ("com/galvorio/hms/ads/nativead/NativeAdConfiguration", DoNotGenerateAcw = true)]
	public partial class NativeAdConfiguration : Java.Lang.Object { }

	[Register ("com/galvorio/hms/ads/nativead/b", DoNotGenerateAcw = true)]
	public partial class B : Java.Lang.Object { }
}

namespace Com.Galvorio.Hms.Ads.Reward {
	[Register ("com/galvorio/hms/ads/reward/Reward", "", "")]
	public partial interface IReward : IJavaObject {
	}
}

namespace Com.Galvorio.Hms.Ads.Consent.Bean {
	[Register ("com/galvorio/hms/ads/consent/bean/AdProvider", DoNotGenerateAcw = true)]
	public partial class AdProvider : Java.Lang.Object { }
}

namespace Com.Galvorio.Hms.Ads.Template.View {
	[Register ("com/galvorio/hms/ads/template/view/DTFrameLayout", DoNotGenerateAcw = true)]
	public partial class DTFrameLayout : Android.Widget.FrameLayout {
		protected DTFrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/galvorio/hms/ads/template/view/DTRelativeLayout", DoNotGenerateAcw = true)]
	public partial class DTRelativeLayout : Android.Widget.RelativeLayout {
		protected DTRelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/galvorio/hms/ads/template/view/DTTextView", DoNotGenerateAcw = true)]
	public partial class DTTextView : Android.Views.View {
		protected DTTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/galvorio/hms/ads/template/view/DTAppDownloadButton", DoNotGenerateAcw = true)]
	public partial class DTAppDownloadButton : Android.Views.View {
		protected DTAppDownloadButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/galvorio/hms/ads/template/view/DTNativeVideoView", DoNotGenerateAcw = true)]
	public partial class DTNativeVideoView : Android.Views.View {
		protected DTNativeVideoView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
