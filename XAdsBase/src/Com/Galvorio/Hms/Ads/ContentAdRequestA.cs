/*
 * Wraps the Java class ja, an AdRequestBase2 subclass, so managed code can build it from a Context
 * and an AdContentData and call its boolean Code method over JNI. The constructor creates the Java
 * object, adopts its reference as this peer's handle, and then runs the Java constructor. Outgoing
 * calls resolve through the shared _members table, and Java calls on managed subclasses come back
 * in through n_Code.
 */
using System;
using Com.Galvorio.Hms.Ads;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads {
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/ja", DoNotGenerateAcw=true)]
	public class ContentAdRequestA : global::Com.Galvorio.Hms.Ads.AdRequestBase2 {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/ja", typeof (global::Com.Galvorio.Hms.Ads.ContentAdRequestA));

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

		protected ContentAdRequestA (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='ja']/constructor[@name='ja' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.openalliance.ad.inter.data.AdContentData']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/galvorio/openalliance/ad/inter/data/AdContentData;)V", "")]
		public unsafe ContentAdRequestA (global::Android.Content.Context? p0, global::Com.Galvorio.Openalliance.AD.Inter.Data.AdContentData? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, this peer is bound to an existing Java object, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero and reaches the Java constructor as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/galvorio/openalliance/ad/inter/data/AdContentData;)V", GetType (), __args);
				// The local reference is adopted before FinishCreateInstance, which needs this to
				// carry the new handle.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/galvorio/openalliance/ad/inter/data/AdContentData;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until the JNI calls end, so their handles stay
				// valid.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_Code;
#pragma warning disable 0169
		static Delegate GetCodeHandler ()
		{
			// Created on first request, then cached for reuse.
			if (cb_Code == null)
				cb_Code = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Code);
			return cb_Code;
		}

		static bool n_Code (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the peer for the Java reference without taking ownership and calls its Code
			// override.
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.ContentAdRequestA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Code ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='ja']/method[@name='Code' and count(parameter)=0]"
		[global::Android.Runtime.Register ("Code", "()Z", "GetCodeHandler")]
		public override unsafe bool Code ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("Code.()Z", this, null);
		}
	}
}
