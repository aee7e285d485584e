/*
 * Wraps the Java class jd, an AdRequestBase2 subclass built from a Context, an AdContentData and a
 * string-to-string map, and calls its boolean Code method over JNI. The map is turned into a Java
 * Map for the constructor call, and that temporary reference is released afterwards. ThirdIdKey
 * exposes the Java constant V.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Galvorio.Hms.Ads {
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/jd", DoNotGenerateAcw=true)]
	public class ThirdIdAdRequest : global::Com.Galvorio.Hms.Ads.AdRequestBase2 {

		/// <summary>
		/// Because this is a const, its value is compiled into callers, so a change on the Java
		/// side is not picked up without rebuilding them.
		/// </summary>
		[global::Android.Runtime.Register ("V")]
		public const string ThirdIdKey = (string) "thirdId";

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/jd", typeof (global::Com.Galvorio.Hms.Ads.ThirdIdAdRequest));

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

		protected ThirdIdAdRequest (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='jd']/constructor[@name='jd' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.openalliance.ad.inter.data.AdContentData'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/galvorio/openalliance/ad/inter/data/AdContentData;Ljava/util/Map;)V", "")]
		public unsafe ThirdIdAdRequest (global::Android.Content.Context? p0, global::Com.Galvorio.Openalliance.AD.Inter.Data.AdContentData? p1, global::System.Collections.Generic.IDictionary<string, string>? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returning here, before the map is converted, means a peer that is already bound
			// creates no Java Map either.
			if (Handle != IntPtr.Zero)
				return;

			// This is converted outside the try, so the finally block only runs once there is a
			// local reference to delete.
			var native_p2 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The map goes in as its converted handle rather than through a cast, since
				// IDictionary is not a Java object.
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/galvorio/openalliance/ad/inter/data/AdContentData;Ljava/util/Map;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/galvorio/openalliance/ad/inter/data/AdContentData;Ljava/util/Map;)V", this, __args);
			} finally {
				// Deletes the local reference to the converted map once the constructor has run,
				// while p2 itself is kept alive alongside the other arguments.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		static Delegate? cb_Code;
#pragma warning disable 0169
		static Delegate GetCodeHandler ()
		{
			if (cb_Code == null)
				cb_Code = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Code);
			return cb_Code;
		}

		/// <summary>
		/// Java-side entry for Code on managed subclasses, which resolves the peer without owning
		/// the reference and calls its override.
		/// </summary>
		static bool n_Code (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.ThirdIdAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Code ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='jd']/method[@name='Code' and count(parameter)=0]"
		[global::Android.Runtime.Register ("Code", "()Z", "GetCodeHandler")]
		public override unsafe bool Code ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("Code.()Z", this, null);
		}
	}
}
