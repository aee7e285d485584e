/*
 * Wraps the Java class iy, which takes IPlaybackCallback objects through AddCallback and
 * RemoveCallback and exposes Notify, plus two static calls: GetInstance, which asks Java for an iy
 * for a Context, and IsAvailable. Several Java methods share the name Code, so each call is told
 * apart only by the JNI signature in its lookup string. The n_ methods are the entry points Java
 * uses when a managed subclass overrides AddCallback, RemoveCallback or Notify, and each one
 * resolves the peer and forwards to the managed virtual.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads {

	[global::Android.Runtime.Register ("com/galvorio/hms/ads/iy", DoNotGenerateAcw=true)]
	public class PlaybackCallbackRegistry : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/iy", typeof (global::Com.Galvorio.Hms.Ads.PlaybackCallbackRegistry));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PlaybackCallbackRegistry (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Registered under the Java name Code, with a Context parameter and an iy return type.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("Code", "(Landroid/content/Context;)Lcom/galvorio/hms/ads/iy;", "")]
		public unsafe static global::Com.Galvorio.Hms.Ads.PlaybackCallbackRegistry? GetInstance (global::Android.Content.Context? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the static Java method Code with the Context. GetObject adopts the
				// returned local reference, and a null result gives null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("Code.(Landroid/content/Context;)Lcom/galvorio/hms/ads/iy;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.PlaybackCallbackRegistry?> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='iy']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.iz']]"
		[global::Android.Runtime.Register ("Code", "(Lcom/galvorio/hms/ads/iz;)V", "GetCode_Lcom_galvorio_hms_ads_iz_Handler")]
		public virtual unsafe void AddCallback (global::Com.Galvorio.Hms.Ads.IPlaybackCallback? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback is cast to Java.Lang.Object to reach its handle, so an
				// implementation that does not derive from it throws here, while null passes as
				// Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// This shares its Java name with Notify and GetInstance, and the (iz)V signature
				// selects this overload.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("Code.(Lcom/galvorio/hms/ads/iz;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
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
			// Called from Java for the no-argument Code, which maps to Notify on the managed side.
			global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.PlaybackCallbackRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Notify ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='iy']/method[@name='Code' and count(parameter)=0]"
		[global::Android.Runtime.Register ("Code", "()V", "GetCodeHandler")]
		public virtual unsafe void Notify ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("Code.()V", this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("I", "()Z", "")]
		public unsafe static bool IsAvailable ()
		{
			return _members.StaticMethods.InvokeBooleanMethod ("I.()Z", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='iy']/method[@name='V' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.ads.iz']]"
		[global::Android.Runtime.Register ("V", "(Lcom/galvorio/hms/ads/iz;)V", "GetV_Lcom_galvorio_hms_ads_iz_Handler")]
		public virtual unsafe void RemoveCallback (global::Com.Galvorio.Hms.Ads.IPlaybackCallback? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Removal goes through the Java method V, not Code, so it shares no name with
				// AddCallback.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("V.(Lcom/galvorio/hms/ads/iz;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_Code_Lcom_galvorio_hms_ads_iz_;
#pragma warning disable 0169
		static Delegate GetCode_Lcom_galvorio_hms_ads_iz_Handler ()
		{
			// The delegate is made lazily and kept in the static field, so later lookups return
			// the same instance.
			if (cb_Code_Lcom_galvorio_hms_ads_iz_ == null)
				cb_Code_Lcom_galvorio_hms_ads_iz_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Code_Lcom_galvorio_hms_ads_iz_);
			return cb_Code_Lcom_galvorio_hms_ads_iz_;
		}

		static void n_Code_Lcom_galvorio_hms_ads_iz_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.PlaybackCallbackRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both the registry and the callback are resolved from their Java references without
			// taking ownership, since those references stay with the JNI caller.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.IPlaybackCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this!.AddCallback (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_V_Lcom_galvorio_hms_ads_iz_;
#pragma warning disable 0169
		static Delegate GetV_Lcom_galvorio_hms_ads_iz_Handler ()
		{
			if (cb_V_Lcom_galvorio_hms_ads_iz_ == null)
				cb_V_Lcom_galvorio_hms_ads_iz_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_V_Lcom_galvorio_hms_ads_iz_);
			return cb_V_Lcom_galvorio_hms_ads_iz_;
		}

		static void n_V_Lcom_galvorio_hms_ads_iz_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.PlaybackCallbackRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.IPlaybackCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Mirrors the add path by forwarding the resolved callback to RemoveCallback.
			__this!.RemoveCallback (p0);
		}
#pragma warning restore 0169

	}
}
