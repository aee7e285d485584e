using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads.Nativead {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']"
	[Register ("com/galvorio/hms/ads/nativead/INativeView", "", "Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker")]
	public interface INativeView : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Like the other view properties here, the getter and setter map to a Java getX/setX pair
		/// that takes android.view.View. Assigning null passes null through to Java.
		/// </summary>
		global::Android.Views.View? AdSourceView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='getAdSourceView' and count(parameter)=0]"
			[Register ("getAdSourceView", "()Landroid/view/View;", "GetGetAdSourceViewHandler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='setAdSourceView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("setAdSourceView", "(Landroid/view/View;)V", "GetSetAdSourceView_Landroid_view_View_Handler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			set;
		}

		/// <summary>
		/// Maps to getCallToActionView and setCallToActionView. This is typed as a plain View, so
		/// any Android view can be bound to the call-to-action slot.
		/// </summary>
		global::Android.Views.View? CallToActionView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='getCallToActionView' and count(parameter)=0]"
			[Register ("getCallToActionView", "()Landroid/view/View;", "GetGetCallToActionViewHandler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='setCallToActionView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("setCallToActionView", "(Landroid/view/View;)V", "GetSetCallToActionView_Landroid_view_View_Handler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			set;
		}

		/// <summary>
		/// Unlike most slots, this is typed as the library's own ChoicesView rather than a plain
		/// View. The JNI signature expects com/galvorio/hms/ads/ChoicesView, so another view type
		/// cannot be bound here.
		/// </summary>
		global::Com.Galvorio.Hms.Ads.ChoicesView? ChoicesView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='getChoicesView' and count(parameter)=0]"
			[Register ("getChoicesView", "()Lcom/galvorio/hms/ads/ChoicesView;", "GetGetChoicesViewHandler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='setChoicesView' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.ChoicesView']]"
			[Register ("setChoicesView", "(Lcom/galvorio/hms/ads/ChoicesView;)V", "GetSetChoicesView_Lcom_galvorio_hms_ads_ChoicesView_Handler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			set;
		}

		/// <summary>
		/// Maps to getDescriptionView and setDescriptionView, with signature (Landroid/view/View;)V
		/// for the setter. The slot takes any View.
		/// </summary>
		global::Android.Views.View? DescriptionView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='getDescriptionView' and count(parameter)=0]"
			[Register ("getDescriptionView", "()Landroid/view/View;", "GetGetDescriptionViewHandler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='setDescriptionView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("setDescriptionView", "(Landroid/view/View;)V", "GetSetDescriptionView_Landroid_view_View_Handler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			set;
		}

		/// <summary>
		/// Maps to getIconView and setIconView. The slot is typed as a plain View, not an
		/// ImageView, so the binding places no constraint on the kind of view.
		/// </summary>
		global::Android.Views.View? IconView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='getIconView' and count(parameter)=0]"
			[Register ("getIconView", "()Landroid/view/View;", "GetGetIconViewHandler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='setIconView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("setIconView", "(Landroid/view/View;)V", "GetSetIconView_Landroid_view_View_Handler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			set;
		}

		/// <summary>
		/// Despite its name, this slot is typed as a plain View, not an Android ImageView. It maps
		/// to getImageView and setImageView.
		/// </summary>
		global::Android.Views.View? ImageView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='getImageView' and count(parameter)=0]"
			[Register ("getImageView", "()Landroid/view/View;", "GetGetImageViewHandler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='setImageView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("setImageView", "(Landroid/view/View;)V", "GetSetImageView_Landroid_view_View_Handler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			set;
		}

		/// <summary>
		/// Maps to getMarketView and setMarketView on the Java interface. It takes any View, and
		/// the value may be null.
		/// </summary>
		global::Android.Views.View? MarketView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='getMarketView' and count(parameter)=0]"
			[Register ("getMarketView", "()Landroid/view/View;", "GetGetMarketViewHandler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='setMarketView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("setMarketView", "(Landroid/view/View;)V", "GetSetMarketView_Landroid_view_View_Handler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			set;
		}

		/// <summary>
		/// Unlike most slots, this is typed as the library's MediaView. The setter signature
		/// requires com/galvorio/hms/ads/nativead/MediaView, so a generic View will not compile here.
		/// </summary>
		global::Com.Galvorio.Hms.Ads.Nativead.MediaView? MediaView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='getMediaView' and count(parameter)=0]"
			[Register ("getMediaView", "()Lcom/galvorio/hms/ads/nativead/MediaView;", "GetGetMediaViewHandler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='setMediaView' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.nativead.MediaView']]"
			[Register ("setMediaView", "(Lcom/galvorio/hms/ads/nativead/MediaView;)V", "GetSetMediaView_Lcom_galvorio_hms_ads_nativead_MediaView_Handler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			set;
		}

		/// <summary>
		/// Maps to getPriceView and setPriceView. It is typed as a plain View and nullable in both
		/// directions.
		/// </summary>
		global::Android.Views.View? PriceView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='getPriceView' and count(parameter)=0]"
			[Register ("getPriceView", "()Landroid/view/View;", "GetGetPriceViewHandler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='setPriceView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("setPriceView", "(Landroid/view/View;)V", "GetSetPriceView_Landroid_view_View_Handler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			set;
		}

		/// <summary>
		/// Maps to getRatingView and setRatingView. It is typed as a plain View, so the binding
		/// itself says nothing about what widget shows the rating.
		/// </summary>
		global::Android.Views.View? RatingView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='getRatingView' and count(parameter)=0]"
			[Register ("getRatingView", "()Landroid/view/View;", "GetGetRatingViewHandler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='setRatingView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("setRatingView", "(Landroid/view/View;)V", "GetSetRatingView_Landroid_view_View_Handler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			set;
		}

		/// <summary>
		/// Maps to getTitleView and setTitleView. It is a plain nullable View, like the other text
		/// slots.
		/// </summary>
		global::Android.Views.View? TitleView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='getTitleView' and count(parameter)=0]"
			[Register ("getTitleView", "()Landroid/view/View;", "GetGetTitleViewHandler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='setTitleView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("setTitleView", "(Landroid/view/View;)V", "GetSetTitleView_Landroid_view_View_Handler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
		void Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/interface[@name='INativeView']/method[@name='setNativeAd' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.nativead.NativeAd']]"
		[Register ("setNativeAd", "(Lcom/galvorio/hms/ads/nativead/NativeAd;)V", "GetSetNativeAd_Lcom_galvorio_hms_ads_nativead_NativeAd_Handler:Com.Galvorio.Hms.Ads.Nativead.INativeViewInvoker, XAdsNative-13.4.29.301")]
		void SetNativeAd (global::Com.Galvorio.Hms.Ads.Nativead.NativeAd? p0);
	}
}
