using Android.Runtime;
using Java.Interop;
using Com.Galvorio.Hms.Ads;

namespace Com.Galvorio.Hms.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='VideoOperator']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/VideoOperator", "", "Com.Galvorio.Hms.Ads.IVideoOperatorInvoker")]
	public interface IVideoOperator : IJavaObject {

		/// <summary>
		/// Read-only. Each read calls the Java getAspectRatio method, whose JNI signature ()F
		/// returns a Java float, so the value comes back as a 32-bit float with no conversion. Read
		/// it again after playback state changes rather than keeping an old copy.
		/// </summary>
		float AspectRatio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='VideoOperator']/method[@name='getAspectRatio' and count(parameter)=0]"
			[Register ("getAspectRatio", "()F", "GetGetAspectRatioHandler:Com.Galvorio.Hms.Ads.IVideoOperatorInvoker, XAdsBase-13.4.29.301")] get;
		}

		/// <summary>
		/// Read-only. Each read calls Java hasVideo, which returns a JNI boolean (Z) mapped to a C#
		/// bool. The answer is fetched anew on every access.
		/// </summary>
		bool HasVideo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='VideoOperator']/method[@name='hasVideo' and count(parameter)=0]"
			[Register ("hasVideo", "()Z", "GetHasVideoHandler:Com.Galvorio.Hms.Ads.IVideoOperatorInvoker, XAdsBase-13.4.29.301")] get;
		}

		/// <summary>
		/// Read-only. It maps to Java isClickToFullScreenEnabled, and this binding has no setter.
		/// </summary>
		bool IsClickToFullScreenEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='VideoOperator']/method[@name='isClickToFullScreenEnabled' and count(parameter)=0]"
			[Register ("isClickToFullScreenEnabled", "()Z", "GetIsClickToFullScreenEnabledHandler:Com.Galvorio.Hms.Ads.IVideoOperatorInvoker, XAdsBase-13.4.29.301")] get;
		}

		/// <summary>
		/// Read-only. It maps to Java isCustomizeOperateEnabled, and this binding has no setter.
		/// </summary>
		bool IsCustomizeOperateEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='VideoOperator']/method[@name='isCustomizeOperateEnabled' and count(parameter)=0]"
			[Register ("isCustomizeOperateEnabled", "()Z", "GetIsCustomizeOperateEnabledHandler:Com.Galvorio.Hms.Ads.IVideoOperatorInvoker, XAdsBase-13.4.29.301")] get;
		}

		/// <summary>
		/// Read-only. Mute(bool) is the way to change it; each read asks Java isMuted for the
		/// current state.
		/// </summary>
		bool IsMuted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='VideoOperator']/method[@name='isMuted' and count(parameter)=0]"
			[Register ("isMuted", "()Z", "GetIsMutedHandler:Com.Galvorio.Hms.Ads.IVideoOperatorInvoker, XAdsBase-13.4.29.301")] get;
		}

		/// <summary>
		/// Reads and writes go to two separate Java methods, getVideoLifecycleListener and
		/// setVideoLifecycleListener, so assigning here replaces the listener held on the Java
		/// side. The value is not cached in C#: reading it back asks the Java object again. The
		/// type is the nested Java type VideoOperator$VideoLifecycleListener, so any replacement
		/// must be bound to that exact type.
		/// </summary>
		VideoOperatorVideoLifecycleListener VideoLifecycleListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='VideoOperator']/method[@name='getVideoLifecycleListener' and count(parameter)=0]"
			[Register ("getVideoLifecycleListener", "()Lcom/galvorio/hms/ads/VideoOperator$VideoLifecycleListener;", "GetGetVideoLifecycleListenerHandler:Com.Galvorio.Hms.Ads.IVideoOperatorInvoker, XAdsBase-13.4.29.301")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='VideoOperator']/method[@name='setVideoLifecycleListener' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.VideoOperator.VideoLifecycleListener']]"
			[Register ("setVideoLifecycleListener", "(Lcom/galvorio/hms/ads/VideoOperator$VideoLifecycleListener;)V", "GetSetVideoLifecycleListener_Lcom_galvorio_hms_ads_VideoOperator_VideoLifecycleListener_Handler:Com.Galvorio.Hms.Ads.IVideoOperatorInvoker, XAdsBase-13.4.29.301")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='VideoOperator']/method[@name='mute' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("mute", "(Z)V", "GetMute_ZHandler:Com.Galvorio.Hms.Ads.IVideoOperatorInvoker, XAdsBase-13.4.29.301")]
		void Mute (bool mute);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='VideoOperator']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "GetPauseHandler:Com.Galvorio.Hms.Ads.IVideoOperatorInvoker, XAdsBase-13.4.29.301")]
		void Pause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='VideoOperator']/method[@name='play' and count(parameter)=0]"
		[Register ("play", "()V", "GetPlayHandler:Com.Galvorio.Hms.Ads.IVideoOperatorInvoker, XAdsBase-13.4.29.301")]
		void Play ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/interface[@name='VideoOperator']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler:Com.Galvorio.Hms.Ads.IVideoOperatorInvoker, XAdsBase-13.4.29.301")]
		void Stop ();

	}
}
