// Stands in for the ads SDK's Java types (package com.galvorio.openalliance.ad and below) that the
// binding folders reference but do not define: plain peers with only what the folders use.
using System;
using Android.Runtime;

namespace Com.Galvorio.Openalliance.AD.Beans.Metadata {
	[Register ("com/galvorio/openalliance/ad/beans/metadata/Location", DoNotGenerateAcw = true)]
	public partial class Location : Java.Lang.Object { }
}

namespace Com.Galvorio.Openalliance.AD.Beans.Parameter {
	[Register ("com/galvorio/openalliance/ad/beans/parameter/AdSlotParam", DoNotGenerateAcw = true)]
	public partial class AdSlotParam : Java.Lang.Object { }
}

namespace Com.Galvorio.Openalliance.AD.Inter.Data {
	[Register ("com/galvorio/openalliance/ad/inter/data/AdContentData", DoNotGenerateAcw = true)]
	public partial class AdContentData : Java.Lang.Object { }

	[Register ("com/galvorio/openalliance/ad/inter/data/AppInfo", DoNotGenerateAcw = true)]
	public partial class AppInfo : Java.Lang.Object { }

	[Register ("com/galvorio/openalliance/ad/inter/data/i", DoNotGenerateAcw = true)]
	public partial class I : Java.Lang.Object { }

	[Register ("com/galvorio/openalliance/ad/inter/data/r", DoNotGenerateAcw = true)]
	public partial class R : Java.Lang.Object { }
}

namespace Com.Galvorio.Openalliance.AD.Media {
	[Register ("com/galvorio/openalliance/ad/media/b", DoNotGenerateAcw = true)]
	public partial class MediaPlaybackArgs : Java.Lang.Object { }
}

namespace Com.Galvorio.Openalliance.AD.Download.App {
	[Register ("com/galvorio/openalliance/ad/download/app/AppDownloadTask", DoNotGenerateAcw = true)]
	public partial class AppDownloadTask : Java.Lang.Object { }
}

namespace Com.Galvorio.Openalliance.AD.Views {
	[Register ("com/galvorio/openalliance/ad/views/NativeVideoView", DoNotGenerateAcw = true)]
	public partial class NativeVideoView : Android.Widget.RelativeLayout {
		protected NativeVideoView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
