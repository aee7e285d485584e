/*
 * Lets managed code create and read a Java view class, and lets Java call back into managed
 * overrides of its getters. Each getter property calls its Java method through the shared _members
 * table, using the JNI name and signature. It then wraps the returned local reference as a managed
 * object or list. For each getter, a static handler builds a callback delegate once and caches it
 * in a field. The matching n_ method finds the managed instance for a Java pointer and hands back
 * the property value as a new local handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads.Template.View
{
	[global::Android.Runtime.Register("com/galvorio/hms/ads/template/view/DynamicTemplateView", DoNotGenerateAcw=true)]
	public class DynamicTemplateView : global::Com.Galvorio.Hms.Ads.Template.View.DTFrameLayout
	{
		/// <summary>
		/// Hides the base class_ref with new, so this returns the JNI class handle of this Java
		/// class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so calls made by inherited code are
		/// looked up against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// binding stands for, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object under the given transfer rule instead of creating a new
		/// one.
		/// </summary>
		protected DynamicTemplateView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DynamicTemplateView (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle. A nonzero handle here means a Java peer is
			// already attached, and returning prevents a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A one-slot argument buffer on the stack. A null context is passed to Java as a
				// zero handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Creation is split around SetHandle so this instance owns the new local reference
				// before construction finishes. Passing GetType() lets a managed subclass be
				// created as its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Only p0's raw handle sits in __args, so p0 is kept reachable until the JNI calls
				// return; otherwise its wrapper could be collected mid-call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same steps as the one-argument constructor, with an attribute set as the second
		/// argument.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe DynamicTemplateView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Either argument may be null and then becomes a zero handle.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both wrappers are kept alive, since only their raw handles were copied into the
				// buffer.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for getAdSignTextView. It stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate cb_getAdSignTextView;
#pragma warning disable 0169
		/// <summary>
		/// Found by the handler name given in the property's Register attribute. It builds the
		/// wrapper delegate on first call and reuses it afterward.
		/// </summary>
		static Delegate GetGetAdSignTextViewHandler ()
		{
			if (cb_getAdSignTextView == null)
				cb_getAdSignTextView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdSignTextView);
			return cb_getAdSignTextView;
		}

		/// <summary>
		/// Entry point when Java calls getAdSignTextView. It resolves the managed peer without
		/// taking ownership of native__this, reads the property (possibly a managed override), and
		/// returns a fresh local reference.
		/// </summary>
		static IntPtr n_GetAdSignTextView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Template.View.DynamicTemplateView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Template.View.DynamicTemplateView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdSignTextView);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Galvorio.Hms.Ads.Template.View.DTTextView AdSignTextView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.template.view']/class[@name='DynamicTemplateView']/method[@name='getAdSignTextView' and count(parameter)=0]"
			[Register ("getAdSignTextView", "()Lcom/galvorio/hms/ads/template/view/DTTextView;", "GetGetAdSignTextViewHandler")]
			get {
				// The key combines the Java method name and its JNI signature. This is how
				// _members finds the method ID.
				const string __id = "getAdSignTextView.()Lcom/galvorio/hms/ads/template/view/DTTextView;";
				try {
					// A virtual call, so a Java override of the getter takes effect.
					// TransferLocalRef makes GetObject take ownership of the returned local
					// reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Template.View.DTTextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getClickableViews, filled the same way as the others.
		/// </summary>
		static Delegate cb_getClickableViews;
#pragma warning disable 0169
		static Delegate GetGetClickableViewsHandler ()
		{
			if (cb_getClickableViews == null)
				cb_getClickableViews = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClickableViews);
			return cb_getClickableViews;
		}

		static IntPtr n_GetClickableViews (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Template.View.DynamicTemplateView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Template.View.DynamicTemplateView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is turned into a Java list handle so Java receives a java.util.List
			// of views.
			return JavaList<global::Android.Views.View>.ToLocalJniHandle (__this.ClickableViews);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Views.View> ClickableViews {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.template.view']/class[@name='DynamicTemplateView']/method[@name='getClickableViews' and count(parameter)=0]"
			[Register ("getClickableViews", "()Ljava/util/List;", "GetGetClickableViewsHandler")]
			get {
				const string __id = "getClickableViews.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned java.util.List as a JavaList of View, taking ownership of
					// the local reference. Reads and writes then go through to the Java list.
					return JavaList<global::Android.Views.View>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getNativeButton;
#pragma warning disable 0169
		static Delegate GetGetNativeButtonHandler ()
		{
			if (cb_getNativeButton == null)
				cb_getNativeButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNativeButton);
			return cb_getNativeButton;
		}

		static IntPtr n_GetNativeButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Template.View.DynamicTemplateView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Template.View.DynamicTemplateView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same path as AdSignTextView, returning the button property as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.NativeButton);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Galvorio.Hms.Ads.Template.View.DTAppDownloadButton NativeButton {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.template.view']/class[@name='DynamicTemplateView']/method[@name='getNativeButton' and count(parameter)=0]"
			[Register ("getNativeButton", "()Lcom/galvorio/hms/ads/template/view/DTAppDownloadButton;", "GetGetNativeButtonHandler")]
			get {
				const string __id = "getNativeButton.()Lcom/galvorio/hms/ads/template/view/DTAppDownloadButton;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result is typed as DTAppDownloadButton; the signature in __id must match
					// the Java method's return type, or the lookup fails.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Template.View.DTAppDownloadButton> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getNativeVideoView;
#pragma warning disable 0169
		static Delegate GetGetNativeVideoViewHandler ()
		{
			if (cb_getNativeVideoView == null)
				cb_getNativeVideoView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNativeVideoView);
			return cb_getNativeVideoView;
		}

		static IntPtr n_GetNativeVideoView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Template.View.DynamicTemplateView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Template.View.DynamicTemplateView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same path as the other getters, for the video view.
			return JNIEnv.ToLocalJniHandle (__this.NativeVideoView);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Galvorio.Hms.Ads.Template.View.DTNativeVideoView NativeVideoView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.template.view']/class[@name='DynamicTemplateView']/method[@name='getNativeVideoView' and count(parameter)=0]"
			[Register ("getNativeVideoView", "()Lcom/galvorio/hms/ads/template/view/DTNativeVideoView;", "GetGetNativeVideoViewHandler")]
			get {
				const string __id = "getNativeVideoView.()Lcom/galvorio/hms/ads/template/view/DTNativeVideoView;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Template.View.DTNativeVideoView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getRelativeLayout;
#pragma warning disable 0169
		static Delegate GetGetRelativeLayoutHandler ()
		{
			if (cb_getRelativeLayout == null)
				cb_getRelativeLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRelativeLayout);
			return cb_getRelativeLayout;
		}

		static IntPtr n_GetRelativeLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.Template.View.DynamicTemplateView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Template.View.DynamicTemplateView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same path as the other getters, for the relative layout child.
			return JNIEnv.ToLocalJniHandle (__this.RelativeLayout);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Galvorio.Hms.Ads.Template.View.DTRelativeLayout RelativeLayout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.template.view']/class[@name='DynamicTemplateView']/method[@name='getRelativeLayout' and count(parameter)=0]"
			[Register ("getRelativeLayout", "()Lcom/galvorio/hms/ads/template/view/DTRelativeLayout;", "GetGetRelativeLayoutHandler")]
			get {
				const string __id = "getRelativeLayout.()Lcom/galvorio/hms/ads/template/view/DTRelativeLayout;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned layout, taking ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.Template.View.DTRelativeLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// One member table per type, keyed by the Java class name. The constructors, all getters
		/// and the threshold properties share it. Being a static initializer, it is set before any
		/// of them runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/template/view/DynamicTemplateView", typeof (DynamicTemplateView));

	}
}
