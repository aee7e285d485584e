/*
 * Exposes a Java RelativeLayout subclass for media content to managed code: each public member
 * calls the Java method of the same name through _members.InstanceMethods, using a string id made
 * of name and JNI signature, and the matching static n_ method lets Java reach a managed override
 * of it. The constructors create the Java object for the runtime type in three steps: start
 * creation, attach the handle, then finish. Reference arguments are passed by their handles and
 * kept reachable with GC.KeepAlive until each call returns, while a null argument is passed as
 * IntPtr.Zero.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Android.Util;

namespace Com.Galvorio.Hms.Ads.Nativead {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/class[@name='MediaView']"
	[Register ("com/galvorio/hms/ads/nativead/MediaView", DoNotGenerateAcw=true)]
	public class MediaView : global::Android.Widget.RelativeLayout {
		/// <summary>
		/// Static, so the delegate is built once on first request and shared by every MediaView.
		/// </summary>
		static Delegate? cb_getMediaViewAdapter;
#pragma warning disable 0169
		static Delegate GetGetMediaViewAdapterHandler ()
		{
			if (cb_getMediaViewAdapter == null)
				cb_getMediaViewAdapter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaViewAdapter);
			return cb_getMediaViewAdapter;
		}

		/// <summary>
		/// Java-side entry for getMediaViewAdapter: the managed property result is turned into a
		/// new local reference and returned to the Java caller.
		/// </summary>
		static IntPtr n_GetMediaViewAdapter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Nativead.MediaView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.MediaView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MediaViewAdapter);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute ties this getter to the Java method name, its JNI signature and
		/// the handler-getter name above, so Java can dispatch to a managed override.
		/// </summary>
		public virtual unsafe global::Com.Galvorio.Hms.Ads.Nativead.B MediaViewAdapter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/class[@name='MediaView']/method[@name='getMediaViewAdapter' and count(parameter)=0]"
			[Register ("getMediaViewAdapter", "()Lcom/galvorio/hms/ads/nativead/b;", "GetGetMediaViewAdapterHandler")]
			get {
				// The id is the Java method name and its JNI signature joined by a dot, matching
				// the Register attribute.
				const string __id = "getMediaViewAdapter.()Lcom/galvorio/hms/ads/nativead/b;";
				// Virtual invocation, so the method of an overriding Java subclass is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference from the call over to GetObject, so
				// nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.B> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getVideoView;
#pragma warning disable 0169
		static Delegate GetGetVideoViewHandler ()
		{
			if (cb_getVideoView == null)
				cb_getVideoView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoView);
			return cb_getVideoView;
		}

		static IntPtr n_GetVideoView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Nativead.MediaView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.MediaView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pattern as n_GetMediaViewAdapter, for the NativeVideoView returned by
			// VideoView.
			return JNIEnv.ToLocalJniHandle (__this.VideoView);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Galvorio.Openalliance.AD.Views.NativeVideoView VideoView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/class[@name='MediaView']/method[@name='getVideoView' and count(parameter)=0]"
			[Register ("getVideoView", "()Lcom/galvorio/openalliance/ad/views/NativeVideoView;", "GetGetVideoViewHandler")]
			get {
				const string __id = "getVideoView.()Lcom/galvorio/openalliance/ad/views/NativeVideoView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.NativeVideoView> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_Code;
#pragma warning disable 0169
		static Delegate GetCodeHandler ()
		{
			if (cb_Code == null)
				cb_Code = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Code);
			return cb_Code;
		}

		static void n_Code (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Nativead.MediaView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.MediaView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to Code, which may be a managed override.
			__this.Code ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/class[@name='MediaView']/method[@name='Code' and count(parameter)=0]"
		[Register ("Code", "()V", "GetCodeHandler")]
		public virtual unsafe void Code ()
		{
			// Signature ()V: no arguments, so null is passed as the argument pointer.
			const string __id = "Code.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_setImageScaleType_Landroid_widget_ImageView_ScaleType_;
#pragma warning disable 0169
		static Delegate GetSetImageScaleType_Landroid_widget_ImageView_ScaleType_Handler ()
		{
			if (cb_setImageScaleType_Landroid_widget_ImageView_ScaleType_ == null)
				cb_setImageScaleType_Landroid_widget_ImageView_ScaleType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetImageScaleType_Landroid_widget_ImageView_ScaleType_);
			return cb_setImageScaleType_Landroid_widget_ImageView_ScaleType_;
		}

		static void n_SetImageScaleType_Landroid_widget_ImageView_ScaleType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.Nativead.MediaView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.MediaView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ScaleType reference is borrowed from the Java caller, hence DoNotTransfer.
			global::Android.Widget.ImageView.ScaleType? p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView.ScaleType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetImageScaleType (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/class[@name='MediaView']/method[@name='setImageScaleType' and count(parameter)=1 and parameter[1][@type='android.widget.ImageView.ScaleType']]"
		[Register ("setImageScaleType", "(Landroid/widget/ImageView$ScaleType;)V", "GetSetImageScaleType_Landroid_widget_ImageView_ScaleType_Handler")]
		public virtual unsafe void SetImageScaleType (global::Android.Widget.ImageView.ScaleType? p0)
		{
			const string __id = "setImageScaleType.(Landroid/widget/ImageView$ScaleType;)V";
			try {
				// One stack slot whose content follows (Landroid/widget/ImageView$ScaleType;)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Placed in finally so it runs even if the call throws; keeping p0 reachable until
				// here stops its peer from being collected, and its handle released, while Java is
				// still using it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_setMediaContent_Lcom_galvorio_hms_ads_nativead_MediaContent_;
#pragma warning disable 0169
		static Delegate GetSetMediaContent_Lcom_galvorio_hms_ads_nativead_MediaContent_Handler ()
		{
			if (cb_setMediaContent_Lcom_galvorio_hms_ads_nativead_MediaContent_ == null)
				cb_setMediaContent_Lcom_galvorio_hms_ads_nativead_MediaContent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMediaContent_Lcom_galvorio_hms_ads_nativead_MediaContent_);
			return cb_setMediaContent_Lcom_galvorio_hms_ads_nativead_MediaContent_;
		}

		static void n_SetMediaContent_Lcom_galvorio_hms_ads_nativead_MediaContent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Ads.Nativead.MediaView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.MediaView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The content arrives as a borrowed reference and is wrapped as IMediaContent before
			// reaching the managed SetMediaContent.
			global::Com.Galvorio.Hms.Ads.Nativead.IMediaContent? p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Nativead.IMediaContent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMediaContent (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/class[@name='MediaView']/method[@name='setMediaContent' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.nativead.MediaContent']]"
		[Register ("setMediaContent", "(Lcom/galvorio/hms/ads/nativead/MediaContent;)V", "GetSetMediaContent_Lcom_galvorio_hms_ads_nativead_MediaContent_Handler")]
		public virtual unsafe void SetMediaContent (global::Com.Galvorio.Hms.Ads.Nativead.IMediaContent? p0)
		{
			const string __id = "setMediaContent.(Lcom/galvorio/hms/ads/nativead/MediaContent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object throws InvalidCastException for an IMediaContent
				// implementation that does not derive from it, since only such objects carry a
				// Java handle.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static metadata keyed by the Java class name; every call and constructor here looks up
		/// its Java method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/nativead/MediaView", typeof (MediaView));
		/// <summary>
		/// Hides the inherited class_ref with this class's own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both values come from _members, so they describe MediaView itself rather than
		/// RelativeLayout.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this peer takes ownership of
		/// javaReference.
		/// </summary>
		protected MediaView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/class[@name='MediaView']/constructor[@name='MediaView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MediaView (global::Android.Content.Context? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so Handle is nonzero only if a Java object was
			// already attached during construction; creating another one would then duplicate it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType is passed so a managed subclass gets an instance of its own Java class;
				// SetHandle then attaches the new object and takes over its local reference before
				// FinishCreateInstance completes construction against this same peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/class[@name='MediaView']/constructor[@name='MediaView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe MediaView (global::Android.Content.Context? p0, global::Android.Util.IAttributeSet? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Context and AttributeSet are each passed as their handle, or as IntPtr.Zero when
				// null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				// Both reference arguments are kept alive until the Java constructor has returned.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/class[@name='MediaView']/constructor[@name='MediaView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe MediaView (global::Android.Content.Context? p0, global::Android.Util.IAttributeSet? p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// p2 is a plain int passed by value, so only p0 and p1 need GC.KeepAlive below.
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The same signature string is given to both creation steps so they address the
				// same Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.ads.nativead']/class[@name='MediaView']/constructor[@name='MediaView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe MediaView (global::Android.Content.Context? p0, global::Android.Util.IAttributeSet? p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Two int slots follow the two references, matching the signature ending in II.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
