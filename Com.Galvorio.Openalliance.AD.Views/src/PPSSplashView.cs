/*
 * Exposes a Java splash ad view, a RelativeLayout subclass that also declares IAdViewLifecycle, to
 * C# through JNI. Calls made from C# go through the shared static _members, which finds each Java
 * constructor or method by a name-and-signature string and invokes it on the Java object this peer
 * wraps. Calls made from Java into a managed subclass go the other way. The Register attributes
 * name handler methods whose cached delegates point at n_ callbacks, and these look up the managed
 * peer and call its virtual member. A Java object must exist, made by a public constructor or
 * wrapped by the protected one, before any other member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Openalliance.AD.Views {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']"
	[global::Android.Runtime.Register ("com/galvorio/openalliance/ad/views/PPSSplashView", DoNotGenerateAcw=true)]
	public class PPSSplashView : global::Android.Widget.RelativeLayout, global::Com.Galvorio.Hms.Ads.IAdViewLifecycle {

		/// <summary>
		/// Finds the Java class by its JNI name and caches constructor and method IDs, keyed by the
		/// id strings used below. Every constructor, property and method of this class reaches Java
		/// through this one static instance, so the class name here must match the one in the
		/// Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/openalliance/ad/views/PPSSplashView", typeof (PPSSplashView));

		/// <summary>
		/// Raw JNI handle of the Java class, resolved through _members. The new modifier hides the
		/// member of the same name inherited from RelativeLayout, so code naming this type gets
		/// this class and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared _members lets the base peer helpers resolve members against this
		/// Java class rather than against RelativeLayout.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding stands for, so it can tell a plain instance of this binding from a managed
		/// subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a Java call; transfer
		/// says whether this peer takes over the given reference or leaves it with the caller.
		/// </summary>
		protected PPSSplashView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/constructor[@name='PPSSplashView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PPSSplashView (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes no handle, so Handle is zero unless the runtime has already
			// bound this instance to a Java object, as when Java code constructs a managed
			// subclass; creating a second Java object then would be wrong, so the constructor
			// returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack; a null Context goes to Java as a null
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing GetType() lets a managed subclass get its own Java type. SetHandle binds
				// this peer to the new object and takes ownership of the local reference.
				// FinishCreateInstance completes construction with the same arguments, so the
				// three calls must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI calls finish, so its Java object is not
				// released while only the raw handle in __args refers to it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/constructor[@name='PPSSplashView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe PPSSplashView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the one-argument constructor: an instance already bound to a Java
			// object is left as it is.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, Context then AttributeSet, either of which may be null. The signature
				// string must list the parameter types in the same order as the slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both reference arguments are kept alive, since each was handed to Java only as a
				// raw handle.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/constructor[@name='PPSSplashView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe PPSSplashView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return for an instance the runtime has already bound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The int is passed by value, so only p0 and p1 need keeping alive in the finally
				// block.
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for getAdSlotParam, built on first request and reused after
		/// that.
		/// </summary>
		static Delegate cb_getAdSlotParam;
#pragma warning disable 0169
		static Delegate GetGetAdSlotParamHandler () 
		{
			if (cb_getAdSlotParam == null)
				cb_getAdSlotParam = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdSlotParam);
			return cb_getAdSlotParam;
		}

		/// <summary>
		/// Java entry point. It finds the managed peer for native__this without taking over the
		/// reference and reads the virtual AdSlotParam, so a managed override runs. It then returns
		/// a fresh local JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_GetAdSlotParam (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AdSlotParam);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setAdSlotParam, kept apart from the getter's by its
		/// signature-based name.
		/// </summary>
		static Delegate cb_setAdSlotParam_Lcom_galvorio_openalliance_ad_beans_parameter_AdSlotParam_;
#pragma warning disable 0169
		static Delegate GetSetAdSlotParam_Lcom_galvorio_openalliance_ad_beans_parameter_AdSlotParam_Handler ()
		{
			if (cb_setAdSlotParam_Lcom_galvorio_openalliance_ad_beans_parameter_AdSlotParam_ == null)
				cb_setAdSlotParam_Lcom_galvorio_openalliance_ad_beans_parameter_AdSlotParam_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdSlotParam_Lcom_galvorio_openalliance_ad_beans_parameter_AdSlotParam_);
			return cb_setAdSlotParam_Lcom_galvorio_openalliance_ad_beans_parameter_AdSlotParam_;
		}

		/// <summary>
		/// Turns both raw references into managed peers without owning them, then assigns through
		/// the virtual setter, so an override in a subclass sees the value Java passed.
		/// </summary>
		static void n_SetAdSlotParam_Lcom_galvorio_openalliance_ad_beans_parameter_AdSlotParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Openalliance.AD.Beans.Parameter.AdSlotParam p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Beans.Parameter.AdSlotParam> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AdSlotParam = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// No value is stored on the managed side; each get and set is a JNI call on this view's
		/// Java object.
		/// </summary>
		public virtual unsafe global::Com.Galvorio.Openalliance.AD.Beans.Parameter.AdSlotParam AdSlotParam {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/method[@name='getAdSlotParam' and count(parameter)=0]"
			[Register ("getAdSlotParam", "()Lcom/galvorio/openalliance/ad/beans/parameter/AdSlotParam;", "GetGetAdSlotParamHandler")]
			get {
				// The id, method name and JNI signature joined by a dot, is the key _members uses
				// to find and cache the Java method ID.
				const string __id = "getAdSlotParam.()Lcom/galvorio/openalliance/ad/beans/parameter/AdSlotParam;";
				// The returned local reference is given to GetObject with TransferLocalRef, so
				// this getter releases it after finding or creating the managed AdSlotParam peer.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Beans.Parameter.AdSlotParam> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAdSlotParam", "(Lcom/galvorio/openalliance/ad/beans/parameter/AdSlotParam;)V", "GetSetAdSlotParam_Lcom_galvorio_openalliance_ad_beans_parameter_AdSlotParam_Handler")]
			set {
				const string __id = "setAdSlotParam.(Lcom/galvorio/openalliance/ad/beans/parameter/AdSlotParam;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is sent as its Java handle, or as a null reference when value is
					// null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds value alive until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for isLoaded.
		/// </summary>
		static Delegate cb_isLoaded;
#pragma warning disable 0169
		static Delegate GetIsLoadedHandler () 
		{
			if (cb_isLoaded == null)
				cb_isLoaded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoaded);
			return cb_isLoaded;
		}

		/// <summary>
		/// Answers Java with the virtual IsLoaded, so a managed override also answers Java callers.
		/// </summary>
		static bool n_IsLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoaded;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read from Java on every access through the boolean invoke helper; the managed side keeps
		/// no loaded flag of its own.
		/// </summary>
		public virtual unsafe bool IsLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/method[@name='isLoaded' and count(parameter)=0]"
			[Register ("isLoaded", "()Z", "GetIsLoadedHandler")]
			get {
				const string __id = "isLoaded.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for isLoading.
		/// </summary>
		static Delegate cb_isLoading;
#pragma warning disable 0169
		static Delegate GetIsLoadingHandler () 
		{
			if (cb_isLoading == null)
				cb_isLoading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoading);
			return cb_isLoading;
		}

		/// <summary>
		/// Finds the peer without owning the reference and returns whatever the virtual IsLoading
		/// yields.
		/// </summary>
		static bool n_IsLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoading;
		}
#pragma warning restore 0169

		/// <summary>
		/// Like IsLoaded, asked of the Java object on each read and not cached.
		/// </summary>
		public virtual unsafe bool IsLoading {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/method[@name='isLoading' and count(parameter)=0]"
			[Register ("isLoading", "()Z", "GetIsLoadingHandler")]
			get {
				const string __id = "isLoading.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached callback delegate for the two-argument Code overload.
		/// </summary>
		static Delegate cb_Code_Lcom_galvorio_openalliance_ad_inter_data_AdContentData_I;
#pragma warning disable 0169
		static Delegate GetCode_Lcom_galvorio_openalliance_ad_inter_data_AdContentData_IHandler ()
		{
			if (cb_Code_Lcom_galvorio_openalliance_ad_inter_data_AdContentData_I == null)
				cb_Code_Lcom_galvorio_openalliance_ad_inter_data_AdContentData_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Code_Lcom_galvorio_openalliance_ad_inter_data_AdContentData_I);
			return cb_Code_Lcom_galvorio_openalliance_ad_inter_data_AdContentData_I;
		}

		/// <summary>
		/// Converts the AdContentData reference to its managed peer, passes p1 unchanged, and calls
		/// the virtual two-argument Code. Its signature-based name keeps this callback apart from
		/// the one for Code(int).
		/// </summary>
		static void n_Code_Lcom_galvorio_openalliance_ad_inter_data_AdContentData_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Openalliance.AD.Inter.Data.AdContentData p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Inter.Data.AdContentData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Code (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/method[@name='Code' and count(parameter)=2 and parameter[1][@type='com.galvorio.openalliance.ad.inter.data.AdContentData'] and parameter[2][@type='int']]"
		[Register ("Code", "(Lcom/galvorio/openalliance/ad/inter/data/AdContentData;I)V", "GetCode_Lcom_galvorio_openalliance_ad_inter_data_AdContentData_IHandler")]
		public virtual unsafe void Code (global::Com.Galvorio.Openalliance.AD.Inter.Data.AdContentData p0, int p1)
		{
			// Both overloads share the Java name Code, so the signature part of the id is what
			// selects this two-argument method.
			const string __id = "Code.(Lcom/galvorio/openalliance/ad/inter/data/AdContentData;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null p0 is sent as a null reference; p1 follows in the second slot.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 alive while Java holds only its raw handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for Code(int).
		/// </summary>
		static Delegate cb_Code_I;
#pragma warning disable 0169
		static Delegate GetCode_IHandler ()
		{
			if (cb_Code_I == null)
				cb_Code_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Code_I);
			return cb_Code_I;
		}

		/// <summary>
		/// Forwards the Java int to the virtual one-argument Code, so a managed override of it
		/// runs.
		/// </summary>
		static void n_Code_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Code (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/method[@name='Code' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("Code", "(I)V", "GetCode_IHandler")]
		public virtual unsafe void Code (int p0)
		{
			const string __id = "Code.(I)V";
			// With only an int argument nothing needs keeping alive, so no try/finally is used
			// here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for the Java method I.
		/// </summary>
		static Delegate cb_I_I;
#pragma warning disable 0169
		static Delegate GetI_IHandler ()
		{
			if (cb_I_I == null)
				cb_I_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_I_I);
			return cb_I_I;
		}

		static void n_I_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.I (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/method[@name='I' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("I", "(I)V", "GetI_IHandler")]
		public virtual unsafe void I (int p0)
		{
			const string __id = "I.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for destroyView.
		/// </summary>
		static Delegate cb_destroyView;
#pragma warning disable 0169
		static Delegate GetDestroyViewHandler () 
		{
			if (cb_destroyView == null)
				cb_destroyView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DestroyView);
			return cb_destroyView;
		}

		static void n_DestroyView (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup does not take over native__this, so the Java caller keeps its reference.
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DestroyView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/method[@name='destroyView' and count(parameter)=0]"
		[Register ("destroyView", "()V", "GetDestroyViewHandler")]
		public virtual unsafe void DestroyView ()
		{
			// No arguments, so null is passed in place of an argument array.
			const string __id = "destroyView.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for pauseView.
		/// </summary>
		static Delegate cb_pauseView;
#pragma warning disable 0169
		static Delegate GetPauseViewHandler () 
		{
			if (cb_pauseView == null)
				cb_pauseView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseView);
			return cb_pauseView;
		}

		static void n_PauseView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual PauseView, which runs a managed override when one exists.
			__this.PauseView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/method[@name='pauseView' and count(parameter)=0]"
		[Register ("pauseView", "()V", "GetPauseViewHandler")]
		public virtual unsafe void PauseView ()
		{
			// A call with no arguments on this view's Java object.
			const string __id = "pauseView.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for resumeView.
		/// </summary>
		static Delegate cb_resumeView;
#pragma warning disable 0169
		static Delegate GetResumeViewHandler () 
		{
			if (cb_resumeView == null)
				cb_resumeView = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResumeView);
			return cb_resumeView;
		}

		static void n_ResumeView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual ResumeView, which runs a managed override when one exists.
			__this.ResumeView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/method[@name='resumeView' and count(parameter)=0]"
		[Register ("resumeView", "()V", "GetResumeViewHandler")]
		public virtual unsafe void ResumeView ()
		{
			// Like PauseView, a call with no arguments, returning nothing to C#.
			const string __id = "resumeView.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for setAudioFocusType.
		/// </summary>
		static Delegate cb_setAudioFocusType_I;
#pragma warning disable 0169
		static Delegate GetSetAudioFocusType_IHandler ()
		{
			if (cb_setAudioFocusType_I == null)
				cb_setAudioFocusType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAudioFocusType_I);
			return cb_setAudioFocusType_I;
		}

		static void n_SetAudioFocusType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int unchanged to the virtual SetAudioFocusType.
			__this.SetAudioFocusType (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/method[@name='setAudioFocusType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setAudioFocusType", "(I)V", "GetSetAudioFocusType_IHandler")]
		public virtual unsafe void SetAudioFocusType (int p0)
		{
			// No range check is made here; the int goes to Java as it is.
			const string __id = "setAudioFocusType.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for the one-argument setLogo.
		/// </summary>
		static Delegate cb_setLogo_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetSetLogo_Landroid_view_View_Handler ()
		{
			if (cb_setLogo_Landroid_view_View_ == null)
				cb_setLogo_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLogo_Landroid_view_View_);
			return cb_setLogo_Landroid_view_View_;
		}

		static void n_SetLogo_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The View reference is turned into a managed peer without owning it before the
			// virtual SetLogo is called.
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLogo (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/method[@name='setLogo' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("setLogo", "(Landroid/view/View;)V", "GetSetLogo_Landroid_view_View_Handler")]
		public virtual unsafe void SetLogo (global::Android.Views.View p0)
		{
			// The id carries the one-argument signature, which tells this overload apart from
			// SetLogo(View, int).
			const string __id = "setLogo.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the logo view alive until Java has received it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for the two-argument setLogo.
		/// </summary>
		static Delegate cb_setLogo_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetSetLogo_Landroid_view_View_IHandler ()
		{
			if (cb_setLogo_Landroid_view_View_I == null)
				cb_setLogo_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetLogo_Landroid_view_View_I);
			return cb_setLogo_Landroid_view_View_I;
		}

		static void n_SetLogo_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the converted View and the int on to the virtual two-argument SetLogo.
			__this.SetLogo (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/method[@name='setLogo' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("setLogo", "(Landroid/view/View;I)V", "GetSetLogo_Landroid_view_View_IHandler")]
		public virtual unsafe void SetLogo (global::Android.Views.View p0, int p1)
		{
			const string __id = "setLogo.(Landroid/view/View;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the View needs keeping alive; p1 was copied into its slot.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setLogoResId.
		/// </summary>
		static Delegate cb_setLogoResId_I;
#pragma warning disable 0169
		static Delegate GetSetLogoResId_IHandler ()
		{
			if (cb_setLogoResId_I == null)
				cb_setLogoResId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLogoResId_I);
			return cb_setLogoResId_I;
		}

		static void n_SetLogoResId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int unchanged to the virtual SetLogoResId.
			__this.SetLogoResId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/method[@name='setLogoResId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLogoResId", "(I)V", "GetSetLogoResId_IHandler")]
		public virtual unsafe void SetLogoResId (int p0)
		{
			// The int is passed as it is, with no check on the managed side.
			const string __id = "setLogoResId.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for setLogoVisibility.
		/// </summary>
		static Delegate cb_setLogoVisibility_I;
#pragma warning disable 0169
		static Delegate GetSetLogoVisibility_IHandler ()
		{
			if (cb_setLogoVisibility_I == null)
				cb_setLogoVisibility_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLogoVisibility_I);
			return cb_setLogoVisibility_I;
		}

		static void n_SetLogoVisibility_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int unchanged to the virtual SetLogoVisibility.
			__this.SetLogoVisibility (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/method[@name='setLogoVisibility' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLogoVisibility", "(I)V", "GetSetLogoVisibility_IHandler")]
		public virtual unsafe void SetLogoVisibility (int p0)
		{
			// The int goes to Java unchanged; no value is checked or mapped here.
			const string __id = "setLogoVisibility.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for setMediaNameResId.
		/// </summary>
		static Delegate cb_setMediaNameResId_I;
#pragma warning disable 0169
		static Delegate GetSetMediaNameResId_IHandler ()
		{
			if (cb_setMediaNameResId_I == null)
				cb_setMediaNameResId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMediaNameResId_I);
			return cb_setMediaNameResId_I;
		}

		static void n_SetMediaNameResId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int unchanged to the virtual SetMediaNameResId.
			__this.SetMediaNameResId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/method[@name='setMediaNameResId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMediaNameResId", "(I)V", "GetSetMediaNameResId_IHandler")]
		public virtual unsafe void SetMediaNameResId (int p0)
		{
			// The int is sent to Java as it is, following the same single-int pattern as the other
			// setters.
			const string __id = "setMediaNameResId.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for setSloganResId.
		/// </summary>
		static Delegate cb_setSloganResId_I;
#pragma warning disable 0169
		static Delegate GetSetSloganResId_IHandler ()
		{
			if (cb_setSloganResId_I == null)
				cb_setSloganResId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSloganResId_I);
			return cb_setSloganResId_I;
		}

		static void n_SetSloganResId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int unchanged to the virtual SetSloganResId.
			__this.SetSloganResId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/method[@name='setSloganResId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSloganResId", "(I)V", "GetSetSloganResId_IHandler")]
		public virtual unsafe void SetSloganResId (int p0)
		{
			// The int is passed through unchanged.
			const string __id = "setSloganResId.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for setWideSloganResId.
		/// </summary>
		static Delegate cb_setWideSloganResId_I;
#pragma warning disable 0169
		static Delegate GetSetWideSloganResId_IHandler ()
		{
			if (cb_setWideSloganResId_I == null)
				cb_setWideSloganResId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWideSloganResId_I);
			return cb_setWideSloganResId_I;
		}

		static void n_SetWideSloganResId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.PPSSplashView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the int unchanged to the virtual SetWideSloganResId.
			__this.SetWideSloganResId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='PPSSplashView']/method[@name='setWideSloganResId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setWideSloganResId", "(I)V", "GetSetWideSloganResId_IHandler")]
		public virtual unsafe void SetWideSloganResId (int p0)
		{
			// The int is passed through unchanged, as in SetSloganResId; the id differs only in
			// the method name.
			const string __id = "setWideSloganResId.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
