/*
 * Lets .NET code receive and send the video lifecycle callbacks of the Java listener class
 * `com/galvorio/hms/ads/VideoOperator$VideoLifecycleListener`. When Java calls one of the five
 * callbacks, the runtime binds it through the handler getter named in that method's Register
 * attribute. The static n_ method then finds the managed peer and calls its virtual method, so a
 * C# override receives the event. Calling the base virtual method from C# goes the other way, into
 * Java through the shared static `_members`. The internal Invoker subclass gives the runtime a
 * concrete type for wrapping Java instances that have no managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Ads {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='VideoOperator.VideoLifecycleListener']"
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/VideoOperator$VideoLifecycleListener", DoNotGenerateAcw=true)]
	public abstract class VideoOperatorVideoLifecycleListener : global::Java.Lang.Object {
		/// <summary>
		/// Cache for the JNI-callable delegate, built on the first request and reused afterwards so
		/// the wrapping is done once; the other cb_ fields follow the same pattern.
		/// </summary>
		static Delegate cb_onVideoEnd;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in the Register attribute on OnVideoEnd
		/// when it binds the Java native method.
		/// </summary>
		static Delegate GetOnVideoEndHandler ()
		{
			if (cb_onVideoEnd == null)
				cb_onVideoEnd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVideoEnd);
			return cb_onVideoEnd;
		}

		static void n_OnVideoEnd (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the calling Java frame; the managed
			// wrapper must not take ownership of it or release it.
			global::Com.Galvorio.Hms.Ads.VideoOperatorVideoLifecycleListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.VideoOperatorVideoLifecycleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoEnd ();
		}
#pragma warning restore 0169

		static Delegate cb_onVideoMute_Z;
#pragma warning disable 0169
		static Delegate GetOnVideoMute_ZHandler ()
		{
			if (cb_onVideoMute_Z == null)
				cb_onVideoMute_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnVideoMute_Z);
			return cb_onVideoMute_Z;
		}

		static void n_OnVideoMute_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// The Java boolean arrives as a .NET bool and is passed unchanged to the override.
			global::Com.Galvorio.Hms.Ads.VideoOperatorVideoLifecycleListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.VideoOperatorVideoLifecycleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoMute (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='VideoOperator.VideoLifecycleListener']/constructor[@name='VideoOperator.VideoLifecycleListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VideoOperatorVideoLifecycleListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java handle is already attached to this peer, a second Java object must not
			// be created, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get its own Java class instead of the
				// abstract base, which Java could not instantiate.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The local reference from StartCreateInstance is handed over to this object,
				// which then owns it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor; it must follow SetHandle because it acts
				// on the handle just stored.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_onVideoPause;
#pragma warning disable 0169
		static Delegate GetOnVideoPauseHandler ()
		{
			if (cb_onVideoPause == null)
				cb_onVideoPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVideoPause);
			return cb_onVideoPause;
		}

		static void n_OnVideoPause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.VideoOperatorVideoLifecycleListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.VideoOperatorVideoLifecycleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoPause ();
		}
#pragma warning restore 0169

		static Delegate cb_onVideoPlay;
#pragma warning disable 0169
		static Delegate GetOnVideoPlayHandler ()
		{
			if (cb_onVideoPlay == null)
				cb_onVideoPlay = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVideoPlay);
			return cb_onVideoPlay;
		}

		static void n_OnVideoPlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.VideoOperatorVideoLifecycleListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.VideoOperatorVideoLifecycleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoPlay ();
		}
#pragma warning restore 0169

		static Delegate cb_onVideoStart;
#pragma warning disable 0169
		static Delegate GetOnVideoStartHandler ()
		{
			if (cb_onVideoStart == null)
				cb_onVideoStart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnVideoStart);
			return cb_onVideoStart;
		}

		static void n_OnVideoStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Ads.VideoOperatorVideoLifecycleListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Ads.VideoOperatorVideoLifecycleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoStart ();
		}
#pragma warning restore 0169

		internal static IntPtr class_ref {
			// Raw JNI class handle for this Java type, taken from the shared members table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

#pragma warning disable 0649
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// The runtime compares these threshold values with the instance's actual type to
			// choose between virtual and non-virtual Java dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
#pragma warning restore 0649

		/// <summary>
		/// Shared by every instance; holds the Java class name and caches the method lookups keyed
		/// by strings such as "onVideoEnd.()V", which are the name plus the JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/VideoOperator$VideoLifecycleListener", typeof (VideoOperatorVideoLifecycleListener));

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this object takes ownership of
		/// it.
		/// </summary>
		protected VideoOperatorVideoLifecycleListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='VideoOperator.VideoLifecycleListener']/method[@name='onVideoEnd' and count(parameter)=0]"
		[Register ("onVideoEnd", "()V", "GetOnVideoEndHandler")]
		public virtual unsafe void OnVideoEnd ()
		{
			// When a subclass override calls this base method, the call reaches the Java
			// implementation instead of looping back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVideoEnd.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='VideoOperator.VideoLifecycleListener']/method[@name='onVideoMute' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onVideoMute", "(Z)V", "GetOnVideoMute_ZHandler")]
		public virtual unsafe void OnVideoMute (bool p0)
		{
			// One stack slot holds the single boolean argument that the "(Z)V" signature requires.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVideoMute.(Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='VideoOperator.VideoLifecycleListener']/method[@name='onVideoPause' and count(parameter)=0]"
		[Register ("onVideoPause", "()V", "GetOnVideoPauseHandler")]
		public virtual unsafe void OnVideoPause ()
		{
			// Same pattern as OnVideoEnd; the Java method takes no arguments, so null is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVideoPause.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='VideoOperator.VideoLifecycleListener']/method[@name='onVideoPlay' and count(parameter)=0]"
		[Register ("onVideoPlay", "()V", "GetOnVideoPlayHandler")]
		public virtual unsafe void OnVideoPlay ()
		{
			// Same pattern as OnVideoEnd, with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVideoPlay.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads']/class[@name='VideoOperator.VideoLifecycleListener']/method[@name='onVideoStart' and count(parameter)=0]"
		[Register ("onVideoStart", "()V", "GetOnVideoStartHandler")]
		public virtual unsafe void OnVideoStart ()
		{
			// Same pattern as OnVideoEnd, with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onVideoStart.()V", this, null);
		}
	}

	/// <summary>
	/// The abstract listener cannot be instantiated, so the runtime uses this concrete type when it
	/// must wrap a Java listener object that came from Java code.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/hms/ads/VideoOperator$VideoLifecycleListener", DoNotGenerateAcw=true)]
	internal class VideoOperatorVideoLifecycleListenerInvoker : VideoOperatorVideoLifecycleListener {

		/// <summary>
		/// Takes ownership of the handle according to transfer, exactly like the protected base
		/// constructor it forwards to.
		/// </summary>
		public VideoOperatorVideoLifecycleListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

#pragma warning disable 0649
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
#pragma warning restore 0649

		/// <summary>
		/// A separate members table keyed to the Invoker type, so ThresholdType matches the Invoker
		/// and calls go through Java's virtual dispatch.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/ads/VideoOperator$VideoLifecycleListener", typeof (VideoOperatorVideoLifecycleListenerInvoker));
	}
}
