/*
 * Wraps the Java class jb, another AdRequestBase2 subclass built from a Context and an
 * AdContentData, and exposes its boolean Code method over JNI. Construction runs in two steps:
 * StartCreateInstance makes the Java object, SetHandle adopts it, and FinishCreateInstance runs
 * the Java constructor on it. Managed calls to Code go out through _members, and Java calls on
 * managed subclasses return through n_Code.
 */
using System;
using Com.Galvorio.Hms.Ads;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads {
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/jb", DoNotGenerateAcw=true)]
	public class ContentAdRequestB : global::Com.Galvorio.Hms.Ads.AdRequestBase2 {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/jb", typeof (global::Com.Galvorio.Hms.Ads.ContentAdRequestB));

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

		protected ContentAdRequestB (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='jb']/constructor[@name='jb' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.openalliance.ad.inter.data.AdContentData']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/galvorio/openalliance/ad/inter/data/AdContentData;)V", "")]
		public unsafe ContentAdRequestB (global::Android.Content.Context? p0, global::Com.Galvorio.Openalliance.AD.Inter.Data.AdContentData? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means this peer already wraps a Java object, so the constructor
			// body does nothing more.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null maps to IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/galvorio/openalliance/ad/inter/data/AdContentData;)V", GetType (), __args);
				// The handle must be set here, before FinishCreateInstance, because that call
				// passes this as the target.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/galvorio/openalliance/ad/inter/data/AdContentData;)V", this, __args);
			} finally {
				// Keeps the arguments reachable until the JNI calls return, so their handles
				// cannot be freed early.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_Code;
#pragma warning disable 0169
		static Delegate GetCodeHandler ()
		{
			// The delegate is built once and kept in cb_Code for later registrations.
			if (cb_Code == null)
				cb_Code = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Code);
			return cb_Code;
		}

		static bool n_Code (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point from Java, which looks up the peer without owning the reference and
			// forwards to Code.
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.ContentAdRequestB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Code ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='jb']/method[@name='Code' and count(parameter)=0]"
		[global::Android.Runtime.Register ("Code", "()Z", "GetCodeHandler")]
		public override unsafe bool Code ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("Code.()Z", this, null);
		}
	}
}
