/*
 * Exposes a Java native-ad class and its nested types to managed Android code through JNI, and
 * routes calls in both directions. Managed subclasses override the abstract members. When Java
 * calls one of the registered methods, the runtime asks for the handler named in its Register
 * attribute. That handler lazily builds and caches a delegate around an n_ method, which finds the
 * managed peer for the JNI handle, calls the override and converts the result back into a JNI
 * value. ChoicesInfoInvoker and INativeAdLoadedListenerInvoker call existing Java objects from
 * managed code. The listener implementor and the DislikeAdEvent turn Java callbacks into .NET
 * events.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads.Nativead {
	/// <summary>
	/// DoNotGenerateAcw means the build emits no Java wrapper for this type itself, because the
	/// Java class named here already exists. The abstract members below must be overridden by a
	/// managed subclass, and Java reaches those overrides through the handlers further down.
	/// </summary>
	[Register ("com/galvorio/hms/ads/nativead/NativeAd", DoNotGenerateAcw = true)]
	public abstract class NativeAd : Java.Lang.Object {
		/// <summary>
		/// Peer member table bound to the Java class name. class_ref, ThresholdClass, ThresholdType
		/// and the default constructor all read it, so the name string must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/nativead/NativeAd", typeof (NativeAd));

		/// <summary>
		/// Each cb_ field caches the delegate that its matching Get...Handler method builds. It
		/// stays null until Java first asks for that handler, and is reused on every later request.
		/// </summary>
		static Delegate cb_getAdSource;
		static Delegate cb_getCallToAction;
		static Delegate cb_getCreativeType;
		static Delegate cb_getDescription;
		static Delegate cb_getDislikeAdReasons;
		static Delegate cb_getExtraBundle;
		static Delegate cb_getIcon;
		static Delegate cb_getImages;
		static Delegate cb_isCustomClickAllowed;
		static Delegate cb_isCustomDislikeThisAdEnabled;
		static Delegate cb_getMarket;
		static Delegate cb_getMediaContent;
		static Delegate cb_getPrice;
		static Delegate cb_getRating;
		static Delegate cb_getTitle;
		static Delegate cb_getUniqueId;
		static Delegate cb_getVideo;
		static Delegate cb_getVideoOperator;
		static Delegate cb_destroy;
		static Delegate cb_dislikeAd_Lcom_galvorio_hms_ads_nativead_DislikeAdReason_;
		static Delegate cb_getChoicesInfo;
		static Delegate cb_onAdClose_Landroid_content_Context_Ljava_util_List_;
		static Delegate cb_recordClickEvent;
		static Delegate cb_recordImpressionEvent_Landroid_os_Bundle_;
		static Delegate cb_recordShowStartEvent_Landroid_os_Bundle_;
		static Delegate cb_recordTouchEvent_Landroid_os_Bundle_;
		static Delegate cb_setAllowCustomClick;
		static Delegate cb_setDislikeAdListener_Lcom_galvorio_hms_ads_nativead_DislikeAdListener_;
		static Delegate cb_triggerClick_Landroid_os_Bundle_;

		/// <summary>
		/// Shared by the add and remove accessors of DislikeAdEvent, which pass it by ref to
		/// EventHelper. It is a WeakReference, so this field alone does not keep the listener
		/// implementor alive.
		/// </summary>
		WeakReference weak_implementor_SetDislikeAdListener;

		/// <summary>
		/// JNI handle of the Java class, taken from the peer members rather than looked up again on
		/// each use.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java.Lang.Object base uses ThresholdClass and ThresholdType to tell whether an
		/// instance is exactly this type or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer states whether this wrapper takes
		/// ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected NativeAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NativeAd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already attached to this object, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than NativeAd, so a managed subclass gets an instance of
			// its own Java type. The local reference returned is handed to SetHandle with
			// TransferLocalRef, which makes the wrapper its owner.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor only after SetHandle. Any override that the
			// Java constructor calls can then already find this managed peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each abstract property pairs a Java getter name and signature with a handler method. A
		/// Java call to getAdSource therefore ends in this override by way of GetGetAdSourceHandler
		/// and n_GetAdSource.
		/// </summary>
		public abstract string AdSource {
			[Register ("getAdSource", "()Ljava/lang/String;", "GetGetAdSourceHandler")]
			get;
		}

		public abstract string CallToAction {
			[Register ("getCallToAction", "()Ljava/lang/String;", "GetGetCallToActionHandler")]
			get;
		}

		/// <summary>
		/// Declared with Java signature ()I, so the value crosses JNI as a plain int with no object
		/// conversion.
		/// </summary>
		public abstract int CreativeType {
			[Register ("getCreativeType", "()I", "GetGetCreativeTypeHandler")]
			get;
		}

		public abstract string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get;
		}

		/// <summary>
		/// Java sees a java.util.List. n_GetDislikeAdReasons converts this IList into a Java list
		/// each time it is read.
		/// </summary>
		public abstract IList<IDislikeAdReason> DislikeAdReasons {
			[Register ("getDislikeAdReasons", "()Ljava/util/List;", "GetGetDislikeAdReasonsHandler")]
			get;
		}

		public abstract Android.OS.Bundle ExtraBundle {
			[Register ("getExtraBundle", "()Landroid/os/Bundle;", "GetGetExtraBundleHandler")]
			get;
		}

		public abstract Image Icon {
			[Register ("getIcon", "()Lcom/galvorio/hms/ads/Image;", "GetGetIconHandler")]
			get;
		}

		public abstract IList<Image> Images {
			[Register ("getImages", "()Ljava/util/List;", "GetGetImagesHandler")]
			get;
		}

		public abstract bool IsCustomClickAllowed {
			[Register ("isCustomClickAllowed", "()Z", "GetIsCustomClickAllowedHandler")]
			get;
		}

		public abstract bool IsCustomDislikeThisAdEnabled {
			[Register ("isCustomDislikeThisAdEnabled", "()Z", "GetIsCustomDislikeThisAdEnabledHandler")]
			get;
		}

		public abstract string Market {
			[Register ("getMarket", "()Ljava/lang/String;", "GetGetMarketHandler")]
			get;
		}

		public abstract IMediaContent MediaContent {
			[Register ("getMediaContent", "()Lcom/galvorio/hms/ads/nativead/MediaContent;", "GetGetMediaContentHandler")]
			get;
		}

		public abstract string Price {
			[Register ("getPrice", "()Ljava/lang/String;", "GetGetPriceHandler")]
			get;
		}

		/// <summary>
		/// Typed as the boxed Java Double rather than double, so the value is a Java object
		/// reference and can be null.
		/// </summary>
		public abstract Java.Lang.Double Rating {
			[Register ("getRating", "()Ljava/lang/Double;", "GetGetRatingHandler")]
			get;
		}

		public abstract string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get;
		}

		public abstract string UniqueId {
			[Register ("getUniqueId", "()Ljava/lang/String;", "GetGetUniqueIdHandler")]
			get;
		}

		public abstract Video Video {
			[Register ("getVideo", "()Lcom/galvorio/hms/ads/Video;", "GetGetVideoHandler")]
			get;
		}

		public abstract IVideoOperator VideoOperator {
			[Register ("getVideoOperator", "()Lcom/galvorio/hms/ads/VideoOperator;", "GetGetVideoOperatorHandler")]
			get;
		}

		/// <summary>
		/// Each abstract method below links a Java method name and JNI signature to the
		/// Get...Handler that Java binding uses to reach the override.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public abstract void Destroy ();

		[Register ("dislikeAd", "(Lcom/galvorio/hms/ads/nativead/DislikeAdReason;)V", "GetDislikeAd_Lcom_galvorio_hms_ads_nativead_DislikeAdReason_Handler")]
		public abstract void DislikeAd (IDislikeAdReason p0);

		[Register ("getChoicesInfo", "()Lcom/galvorio/hms/ads/nativead/NativeAd$ChoicesInfo;", "GetGetChoicesInfoHandler")]
		public abstract NativeAd.ChoicesInfo GetChoicesInfo ();

		/// <summary>
		/// The second argument arrives from Java as a java.util.List. n_OnAdClose_... wraps it as
		/// an IList of strings before calling this method.
		/// </summary>
		[Register ("onAdClose", "(Landroid/content/Context;Ljava/util/List;)V", "GetOnAdClose_Landroid_content_Context_Ljava_util_List_Handler")]
		public abstract void OnAdClose (Android.Content.Context p0, IList<string> p1);

		[Register ("recordClickEvent", "()V", "GetRecordClickEventHandler")]
		public abstract void RecordClickEvent ();

		/// <summary>
		/// Signature (Landroid/os/Bundle;)Z, so the bool returned by the override goes back to the
		/// Java caller as a jboolean.
		/// </summary>
		[Register ("recordImpressionEvent", "(Landroid/os/Bundle;)Z", "GetRecordImpressionEvent_Landroid_os_Bundle_Handler")]
		public abstract bool RecordImpressionEvent (Android.OS.Bundle p0);

		[Register ("recordShowStartEvent", "(Landroid/os/Bundle;)Z", "GetRecordShowStartEvent_Landroid_os_Bundle_Handler")]
		public abstract bool RecordShowStartEvent (Android.OS.Bundle p0);

		[Register ("recordTouchEvent", "(Landroid/os/Bundle;)V", "GetRecordTouchEvent_Landroid_os_Bundle_Handler")]
		public abstract void RecordTouchEvent (Android.OS.Bundle p0);

		[Register ("setAllowCustomClick", "()V", "GetSetAllowCustomClickHandler")]
		public abstract void SetAllowCustomClick ();

		/// <summary>
		/// DislikeAdEvent also calls this method directly with its own implementor, so an override
		/// sees both Java-side and event-driven listener changes.
		/// </summary>
		[Register ("setDislikeAdListener", "(Lcom/galvorio/hms/ads/nativead/DislikeAdListener;)V", "GetSetDislikeAdListener_Lcom_galvorio_hms_ads_nativead_DislikeAdListener_Handler")]
		public abstract void SetDislikeAdListener (IDislikeAdListener p0);

		[Register ("triggerClick", "(Landroid/os/Bundle;)V", "GetTriggerClick_Landroid_os_Bundle_Handler")]
		public abstract void TriggerClick (Android.OS.Bundle p0);

		/// <summary>
		/// Builds the delegate only on first request, then returns the same instance. The static
		/// field keeps the delegate reachable for as long as Java may call through it.
		/// </summary>
		static Delegate GetGetAdSourceHandler ()
		{
			if (cb_getAdSource == null)
				cb_getAdSource = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAdSource));
			return cb_getAdSource;
		}

		static IntPtr n_GetAdSource (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns native__this. GetObject only finds
			// or creates the managed peer for it.
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Makes a new Java string from the managed value and returns its handle to the Java
			// caller.
			return JNIEnv.NewString (__this.AdSource);
		}

		static Delegate GetGetCallToActionHandler ()
		{
			if (cb_getCallToAction == null)
				cb_getCallToAction = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCallToAction));
			return cb_getCallToAction;
		}

		static IntPtr n_GetCallToAction (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CallToAction);
		}

		static Delegate GetGetCreativeTypeHandler ()
		{
			if (cb_getCreativeType == null)
				cb_getCreativeType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetCreativeType));
			return cb_getCreativeType;
		}

		/// <summary>
		/// Returns the int unchanged, since both sides share the same 32-bit representation.
		/// </summary>
		static int n_GetCreativeType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreativeType;
		}

		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDescription));
			return cb_getDescription;
		}

		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}

		static Delegate GetGetDislikeAdReasonsHandler ()
		{
			if (cb_getDislikeAdReasons == null)
				cb_getDislikeAdReasons = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDislikeAdReasons));
			return cb_getDislikeAdReasons;
		}

		static IntPtr n_GetDislikeAdReasons (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed list into a Java list and returns a local reference for the Java
			// caller.
			return JavaList<IDislikeAdReason>.ToLocalJniHandle (__this.DislikeAdReasons);
		}

		static Delegate GetGetExtraBundleHandler ()
		{
			if (cb_getExtraBundle == null)
				cb_getExtraBundle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetExtraBundle));
			return cb_getExtraBundle;
		}

		static IntPtr n_GetExtraBundle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java object behind the managed Bundle rather than
			// copying its contents.
			return JNIEnv.ToLocalJniHandle (__this.ExtraBundle);
		}

		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetIcon));
			return cb_getIcon;
		}

		static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Icon);
		}

		static Delegate GetGetImagesHandler ()
		{
			if (cb_getImages == null)
				cb_getImages = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetImages));
			return cb_getImages;
		}

		static IntPtr n_GetImages (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<Image>.ToLocalJniHandle (__this.Images);
		}

		static Delegate GetIsCustomClickAllowedHandler ()
		{
			if (cb_isCustomClickAllowed == null)
				cb_isCustomClickAllowed = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsCustomClickAllowed));
			return cb_isCustomClickAllowed;
		}

		/// <summary>
		/// The _Z delegate type marshals the managed bool into the jboolean Java expects.
		/// </summary>
		static bool n_IsCustomClickAllowed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCustomClickAllowed;
		}

		static Delegate GetIsCustomDislikeThisAdEnabledHandler ()
		{
			if (cb_isCustomDislikeThisAdEnabled == null)
				cb_isCustomDislikeThisAdEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsCustomDislikeThisAdEnabled));
			return cb_isCustomDislikeThisAdEnabled;
		}

		static bool n_IsCustomDislikeThisAdEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCustomDislikeThisAdEnabled;
		}

		static Delegate GetGetMarketHandler ()
		{
			if (cb_getMarket == null)
				cb_getMarket = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMarket));
			return cb_getMarket;
		}

		static IntPtr n_GetMarket (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Market);
		}

		static Delegate GetGetMediaContentHandler ()
		{
			if (cb_getMediaContent == null)
				cb_getMediaContent = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMediaContent));
			return cb_getMediaContent;
		}

		static IntPtr n_GetMediaContent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MediaContent);
		}

		static Delegate GetGetPriceHandler ()
		{
			if (cb_getPrice == null)
				cb_getPrice = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPrice));
			return cb_getPrice;
		}

		static IntPtr n_GetPrice (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Price);
		}

		static Delegate GetGetRatingHandler ()
		{
			if (cb_getRating == null)
				cb_getRating = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRating));
			return cb_getRating;
		}

		static IntPtr n_GetRating (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boxed Double is already a Java object, so only its handle is returned, not a
			// number.
			return JNIEnv.ToLocalJniHandle (__this.Rating);
		}

		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTitle));
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Title);
		}

		static Delegate GetGetUniqueIdHandler ()
		{
			if (cb_getUniqueId == null)
				cb_getUniqueId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUniqueId));
			return cb_getUniqueId;
		}

		static IntPtr n_GetUniqueId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UniqueId);
		}

		static Delegate GetGetVideoHandler ()
		{
			if (cb_getVideo == null)
				cb_getVideo = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVideo));
			return cb_getVideo;
		}

		static IntPtr n_GetVideo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Video);
		}

		static Delegate GetGetVideoOperatorHandler ()
		{
			if (cb_getVideoOperator == null)
				cb_getVideoOperator = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetVideoOperator));
			return cb_getVideoOperator;
		}

		static IntPtr n_GetVideoOperator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoOperator);
		}

		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Destroy));
			return cb_destroy;
		}

		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Void methods only forward the call; nothing is converted on the way back.
			__this.Destroy ();
		}

		static Delegate GetDislikeAd_Lcom_galvorio_hms_ads_nativead_DislikeAdReason_Handler ()
		{
			if (cb_dislikeAd_Lcom_galvorio_hms_ads_nativead_DislikeAdReason_ == null)
				cb_dislikeAd_Lcom_galvorio_hms_ads_nativead_DislikeAdReason_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_DislikeAd_Lcom_galvorio_hms_ads_nativead_DislikeAdReason_));
			return cb_dislikeAd_Lcom_galvorio_hms_ads_nativead_DislikeAdReason_;
		}

		static void n_DislikeAd_Lcom_galvorio_hms_ads_nativead_DislikeAdReason_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the argument handle into a managed IDislikeAdReason, again without taking
			// ownership from the Java caller.
			var p0 = Java.Lang.Object.GetObject<IDislikeAdReason> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DislikeAd (p0);
		}

		static Delegate GetGetChoicesInfoHandler ()
		{
			if (cb_getChoicesInfo == null)
				cb_getChoicesInfo = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetChoicesInfo));
			return cb_getChoicesInfo;
		}

		static IntPtr n_GetChoicesInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetChoicesInfo returns a ChoicesInfo peer, and its Java object is handed back to the
			// caller as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetChoicesInfo ());
		}

		static Delegate GetOnAdClose_Landroid_content_Context_Ljava_util_List_Handler ()
		{
			if (cb_onAdClose_Landroid_content_Context_Ljava_util_List_ == null)
				cb_onAdClose_Landroid_content_Context_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnAdClose_Landroid_content_Context_Ljava_util_List_));
			return cb_onAdClose_Landroid_content_Context_Ljava_util_List_;
		}

		static void n_OnAdClose_Landroid_content_Context_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming java.util.List as an IList of strings. DoNotTransfer leaves the
			// reference owned by the Java caller.
			var p1 = JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClose (p0, p1);
		}

		static Delegate GetRecordClickEventHandler ()
		{
			if (cb_recordClickEvent == null)
				cb_recordClickEvent = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RecordClickEvent));
			return cb_recordClickEvent;
		}

		static void n_RecordClickEvent (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordClickEvent ();
		}

		static Delegate GetRecordImpressionEvent_Landroid_os_Bundle_Handler ()
		{
			if (cb_recordImpressionEvent_Landroid_os_Bundle_ == null)
				cb_recordImpressionEvent_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_RecordImpressionEvent_Landroid_os_Bundle_));
			return cb_recordImpressionEvent_Landroid_os_Bundle_;
		}

		static bool n_RecordImpressionEvent_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's bool result becomes this method's return value, which Java receives
			// as its boolean.
			return __this.RecordImpressionEvent (p0);
		}

		static Delegate GetRecordShowStartEvent_Landroid_os_Bundle_Handler ()
		{
			if (cb_recordShowStartEvent_Landroid_os_Bundle_ == null)
				cb_recordShowStartEvent_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_RecordShowStartEvent_Landroid_os_Bundle_));
			return cb_recordShowStartEvent_Landroid_os_Bundle_;
		}

		static bool n_RecordShowStartEvent_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.RecordShowStartEvent (p0);
		}

		static Delegate GetRecordTouchEvent_Landroid_os_Bundle_Handler ()
		{
			if (cb_recordTouchEvent_Landroid_os_Bundle_ == null)
				cb_recordTouchEvent_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RecordTouchEvent_Landroid_os_Bundle_));
			return cb_recordTouchEvent_Landroid_os_Bundle_;
		}

		static void n_RecordTouchEvent_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Bundle is resolved to its managed wrapper before the override runs, so overrides
			// work with Android.OS.Bundle rather than raw handles.
			__this.RecordTouchEvent (p0);
		}

		static Delegate GetSetAllowCustomClickHandler ()
		{
			if (cb_setAllowCustomClick == null)
				cb_setAllowCustomClick = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_SetAllowCustomClick));
			return cb_setAllowCustomClick;
		}

		static void n_SetAllowCustomClick (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAllowCustomClick ();
		}

		static Delegate GetSetDislikeAdListener_Lcom_galvorio_hms_ads_nativead_DislikeAdListener_Handler ()
		{
			if (cb_setDislikeAdListener_Lcom_galvorio_hms_ads_nativead_DislikeAdListener_ == null)
				cb_setDislikeAdListener_Lcom_galvorio_hms_ads_nativead_DislikeAdListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDislikeAdListener_Lcom_galvorio_hms_ads_nativead_DislikeAdListener_));
			return cb_setDislikeAdListener_Lcom_galvorio_hms_ads_nativead_DislikeAdListener_;
		}

		static void n_SetDislikeAdListener_Lcom_galvorio_hms_ads_nativead_DislikeAdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<IDislikeAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java passes a listener object. GetObject gives back its managed peer, or a wrapper
			// if the listener was written in Java.
			__this.SetDislikeAdListener (p0);
		}

		static Delegate GetTriggerClick_Landroid_os_Bundle_Handler ()
		{
			if (cb_triggerClick_Landroid_os_Bundle_ == null)
				cb_triggerClick_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_TriggerClick_Landroid_os_Bundle_));
			return cb_triggerClick_Landroid_os_Bundle_;
		}

		static void n_TriggerClick_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<NativeAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TriggerClick (p0);
		}

		/// <summary>
		/// Adding a handler passes EventHelper the weak slot, a factory for a new implementor,
		/// SetDislikeAdListener to install it, and a lambda that adds the handler. Removing passes
		/// the slot, the emptiness check, a lambda that calls SetDislikeAdListener(null), and a
		/// lambda that takes the handler off. The listener therefore reaches Java only through the
		/// subclass's SetDislikeAdListener override.
		/// </summary>
		public event EventHandler DislikeAdEvent {
			add {
				EventHelper.AddEventHandler<IDislikeAdListener, IDislikeAdListenerImplementor> (
						ref weak_implementor_SetDislikeAdListener,
						__CreateIDislikeAdListenerImplementor,
						SetDislikeAdListener,
						__h => __h.Handler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<IDislikeAdListener, IDislikeAdListenerImplementor> (
						ref weak_implementor_SetDislikeAdListener,
						IDislikeAdListenerImplementor.__IsEmpty,
						__v => SetDislikeAdListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper. The new implementor receives this ad as its sender.
		/// </summary>
		IDislikeAdListenerImplementor __CreateIDislikeAdListenerImplementor ()
		{
			return new IDislikeAdListenerImplementor (this);
		}

		/// <summary>
		/// Nested Java class, named with $ in its JNI path. It follows the same pattern as
		/// NativeAd: abstract getters, cached handler delegates and n_ forwarders.
		/// </summary>
		[Register ("com/galvorio/hms/ads/nativead/NativeAd$ChoicesInfo", DoNotGenerateAcw = true)]
		public abstract class ChoicesInfo : Java.Lang.Object {
			/// <summary>
			/// Has its own peer table keyed to the nested Java class, separate from the outer
			/// NativeAd table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/nativead/NativeAd$ChoicesInfo", typeof (ChoicesInfo));

			static Delegate cb_getContent;
			static Delegate cb_getIcons;

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected ChoicesInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe ChoicesInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in the outer constructor, an already attached handle means no new Java
				// instance is made.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			public abstract string Content {
				[Register ("getContent", "()Ljava/lang/String;", "GetGetContentHandler")]
				get;
			}

			public abstract IList<Image> Icons {
				[Register ("getIcons", "()Ljava/util/List;", "GetGetIconsHandler")]
				get;
			}

			static Delegate GetGetContentHandler ()
			{
				if (cb_getContent == null)
					cb_getContent = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetContent));
				return cb_getContent;
			}

			static IntPtr n_GetContent (IntPtr jnienv, IntPtr native__this)
			{
				// Resolves the ChoicesInfo peer, not a NativeAd, because Java calls getContent on
				// the nested class.
				var __this = Java.Lang.Object.GetObject<NativeAd.ChoicesInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Content);
			}

			static Delegate GetGetIconsHandler ()
			{
				if (cb_getIcons == null)
					cb_getIcons = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetIcons));
				return cb_getIcons;
			}

			static IntPtr n_GetIcons (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<NativeAd.ChoicesInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the icon list into a Java list for the Java caller.
				return JavaList<Image>.ToLocalJniHandle (__this.Icons);
			}
		}

		[Register ("com/galvorio/hms/ads/nativead/NativeAd$ChoicesInfo", DoNotGenerateAcw = true)]
		internal class ChoicesInfoInvoker : ChoicesInfo {
			/// <summary>
			/// Its table is typed to the invoker, so ThresholdType reports ChoicesInfoInvoker
			/// rather than the abstract base.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/nativead/NativeAd$ChoicesInfo", typeof (ChoicesInfoInvoker));

			public ChoicesInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public override unsafe string Content {
				[Register ("getContent", "()Ljava/lang/String;", "GetGetContentHandler")]
				get {
					// Calls the Java method by its "name.signature" key. Each getter call crosses
					// into Java; nothing is cached here.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getContent.()Ljava/lang/String;", this, null);
					// TransferLocalRef lets GetString release the returned local reference after
					// reading the string out of it.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public override unsafe IList<Image> Icons {
				[Register ("getIcons", "()Ljava/util/List;", "GetGetIconsHandler")]
				get {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getIcons.()Ljava/util/List;", this, null);
					// Wraps the returned Java list without copying. TransferLocalRef hands the new
					// wrapper ownership of the reference.
					return JavaList<Image>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		/// <summary>
		/// The third Register argument names the invoker type used when a Java object implementing
		/// this interface has to appear in managed code.
		/// </summary>
		[Register ("com/galvorio/hms/ads/nativead/NativeAd$NativeAdLoadedListener", "", "Com.Galvorio.Hms.Ads.Nativead.NativeAd/INativeAdLoadedListenerInvoker")]
		public interface INativeAdLoadedListener : IJavaObject, IDisposable, IJavaPeerable {
			[Register ("onNativeAdLoaded", "(Lcom/galvorio/hms/ads/nativead/NativeAd;)V", "GetOnNativeAdLoaded_Lcom_galvorio_hms_ads_nativead_NativeAd_Handler:Com.Galvorio.Hms.Ads.Nativead.NativeAd/INativeAdLoadedListenerInvoker, XAdsNative-13.4.29.301")]
			void OnNativeAdLoaded (NativeAd p0);
		}

		/// <summary>
		/// Wraps a Java object that implements the loaded-listener interface, so managed code can
		/// call OnNativeAdLoaded on it through JNI.
		/// </summary>
		[Register ("com/galvorio/hms/ads/nativead/NativeAd$NativeAdLoadedListener", DoNotGenerateAcw = true)]
		internal class INativeAdLoadedListenerInvoker : Java.Lang.Object, INativeAdLoadedListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/nativead/NativeAd$NativeAdLoadedListener", typeof (INativeAdLoadedListenerInvoker));

			static Delegate cb_onNativeAdLoaded_Lcom_galvorio_hms_ads_nativead_NativeAd_;

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, not the interface
			/// class. It is created in the constructor and deleted in Dispose.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// Method ID for onNativeAdLoaded. It is looked up on the first call and then reused
			/// for this instance.
			/// </summary>
			IntPtr id_onNativeAdLoaded_Lcom_galvorio_hms_ads_nativead_NativeAd_;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the wrapped object's own class, so method lookups resolve against the real
			/// implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static INativeAdLoadedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<INativeAdLoadedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the constructor initializer, before base construction. A handle that is
			/// not an instance of the interface raises InvalidCastException naming its actual Java
			/// class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.hms.ads.nativead.NativeAd.NativeAdLoadedListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once. Zeroing it afterwards keeps a second
				// Dispose from deleting it again. base.Dispose runs last.
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public INativeAdLoadedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference for the invoker's lifetime, and the
				// local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate GetOnNativeAdLoaded_Lcom_galvorio_hms_ads_nativead_NativeAd_Handler ()
			{
				if (cb_onNativeAdLoaded_Lcom_galvorio_hms_ads_nativead_NativeAd_ == null)
					cb_onNativeAdLoaded_Lcom_galvorio_hms_ads_nativead_NativeAd_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnNativeAdLoaded_Lcom_galvorio_hms_ads_nativead_NativeAd_));
				return cb_onNativeAdLoaded_Lcom_galvorio_hms_ads_nativead_NativeAd_;
			}

			/// <summary>
			/// Entry point for Java calling a managed implementation of the listener. It resolves
			/// both the listener and the ad argument before forwarding.
			/// </summary>
			static void n_OnNativeAdLoaded_Lcom_galvorio_hms_ads_nativead_NativeAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = Java.Lang.Object.GetObject<INativeAdLoadedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				var p0 = Java.Lang.Object.GetObject<NativeAd> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnNativeAdLoaded (p0);
			}

			public unsafe void OnNativeAdLoaded (NativeAd p0)
			{
				// A zero ID means the method has not been looked up yet on this instance's class.
				if (id_onNativeAdLoaded_Lcom_galvorio_hms_ads_nativead_NativeAd_ == IntPtr.Zero)
					id_onNativeAdLoaded_Lcom_galvorio_hms_ads_nativead_NativeAd_ = JNIEnv.GetMethodID (class_ref, "onNativeAdLoaded", "(Lcom/galvorio/hms/ads/nativead/NativeAd;)V");
				JValue* __args = stackalloc JValue [1];
				// A null ad crosses as a null Java reference (IntPtr.Zero) rather than failing.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
				JNIEnv.CallVoidMethod (Handle, id_onNativeAdLoaded_Lcom_galvorio_hms_ads_nativead_NativeAd_, __args);
			}
		}

		/// <summary>
		/// Carries the loaded ad to handlers of the listener event. P0 returns the ad exactly as
		/// the callback received it.
		/// </summary>
		public class NativeAdLoadedEventArgs : EventArgs {
			NativeAd p0;

			public NativeAdLoadedEventArgs (NativeAd p0)
			{
				this.p0 = p0;
			}

			public NativeAd P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// The mono/ Java class lets Java hold a real NativeAdLoadedListener whose callback lands
		/// in this managed object.
		/// </summary>
		[Register ("mono/com/galvorio/hms/ads/nativead/NativeAd_NativeAdLoadedListenerImplementor")]
		internal sealed class INativeAdLoadedListenerImplementor : Java.Lang.Object, INativeAdLoadedListener {
			/// <summary>
			/// Object passed as the sender to every Handler call.
			/// </summary>
			object sender;

			public EventHandler<NativeAdLoadedEventArgs> Handler;

			/// <summary>
			/// The Java instance is started in the base initializer and finished in the body. The
			/// Java constructor therefore runs only once the managed peer already owns the handle.
			/// </summary>
			public INativeAdLoadedListenerImplementor (object sender)
				: base (JNIEnv.StartCreateInstance ("mono/com/galvorio/hms/ads/nativead/NativeAd_NativeAdLoadedListenerImplementor", "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				this.sender = sender;
			}

			public void OnNativeAdLoaded (NativeAd p0)
			{
				// Copies Handler to a local first, so a handler removed between the null check and
				// the call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new NativeAdLoadedEventArgs (p0));
			}

			/// <summary>
			/// True once every handler has been removed from this implementor.
			/// </summary>
			internal static bool __IsEmpty (INativeAdLoadedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
