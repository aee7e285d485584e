/*
 * Wraps the Java class jc, an AdRequestBase2 subclass that takes a Context and an AdContentData,
 * and exposes its boolean Code method through JNI. The constructor creates the Java object, adopts
 * the returned reference as this peer's handle, and then finishes the Java constructor. Code goes
 * out through the _members table, and n_Code carries Java calls back to managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads {
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/jc", DoNotGenerateAcw=true)]
	public class ContentAdRequestC : global::Com.Galvorio.Hms.Ads.AdRequestBase2 {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/jc", typeof (global::Com.Galvorio.Hms.Ads.ContentAdRequestC));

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

		protected ContentAdRequestC (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='jc']/constructor[@name='jc' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.openalliance.ad.inter.data.AdContentData']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/galvorio/openalliance/ad/inter/data/AdContentData;)V", "")]
		public unsafe ContentAdRequestC (global::Android.Content.Context? p0, global::Com.Galvorio.Openalliance.AD.Inter.Data.AdContentData? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, the peer is bound already and no Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Context or AdContentData is passed to Java as null through IntPtr.Zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/galvorio/openalliance/ad/inter/data/AdContentData;)V", GetType (), __args);
				// Ownership of the new local reference moves to this peer before
				// FinishCreateInstance uses this.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/galvorio/openalliance/ad/inter/data/AdContentData;)V", this, __args);
			} finally {
				// Holds the arguments alive across the JNI calls so their handles stay usable.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_Code;
#pragma warning disable 0169
		static Delegate GetCodeHandler ()
		{
			// Made on first use and cached in cb_Code afterwards.
			if (cb_Code == null)
				cb_Code = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Code);
			return cb_Code;
		}

		static bool n_Code (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without taking ownership of the reference and calls its
			// Code.
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.ContentAdRequestC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Code ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='jc']/method[@name='Code' and count(parameter)=0]"
		[global::Android.Runtime.Register ("Code", "()Z", "GetCodeHandler")]
		public override unsafe bool Code ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("Code.()Z", this, null);
		}
	}
}
