/*
 * Makes a Java RelativeLayout subclass usable from .NET. Each constructor creates the Java object
 * through JNI and binds its handle to this managed instance, and each public setter forwards its
 * argument to the Java method with the same name. All JNI calls go through the shared static
 * _members table, which pairs the Java class name with this managed type. Each Register attribute
 * names a handler method, and that method supplies a cached delegate to an n_ method. Through that
 * delegate, a call made on the Java side is turned back into a call on the managed virtual setter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Openalliance.AD.Views {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='AutoScaleSizeRelativeLayout']"
	[global::Android.Runtime.Register ("com/galvorio/openalliance/ad/views/AutoScaleSizeRelativeLayout", DoNotGenerateAcw=true)]
	public class AutoScaleSizeRelativeLayout : global::Android.Widget.RelativeLayout {
		/// <summary>
		/// Hides the base class's class_ref so code in this class resolves against this Java class
		/// and not RelativeLayout; the handle comes from _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Giving the runtime this type's own member table is what makes the method and constructor
		/// lookups below target this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this class handle and the type below as the boundary between this exact
		/// class and managed types derived from it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by every member of the class; the Java name must match the one in the Register
		/// attribute, or class and method lookups resolve against the wrong class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/openalliance/ad/views/AutoScaleSizeRelativeLayout", typeof (AutoScaleSizeRelativeLayout));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='AutoScaleSizeRelativeLayout']/constructor[@name='AutoScaleSizeRelativeLayout' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AutoScaleSizeRelativeLayout (global::Android.Content.Context? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this instance, so
			// creating another Java object here would leave two peers for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument buffer lives on the stack only for this call, which is all JNI
				// needs.
				var __args = stackalloc JniArgumentValue [1];
				// A null Context is passed to Java as a null reference rather than failing here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing the runtime type rather than this class lets a managed subclass be
				// created as its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				// The local reference from creation is handed over to this object; the handle has
				// to be set before FinishCreateInstance runs the Java constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the Context wrapper alive until the call has finished with its raw handle,
				// so its Java reference is not released early.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='AutoScaleSizeRelativeLayout']/constructor[@name='AutoScaleSizeRelativeLayout' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe AutoScaleSizeRelativeLayout (global::Android.Content.Context? p0, global::Android.Util.IAttributeSet? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same sequence as the one-argument constructor, with the Context and AttributeSet
			// handles in slots 0 and 1; either may be null.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// Both wrappers are kept alive because both raw handles were in use during the
				// Java call.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='AutoScaleSizeRelativeLayout']/constructor[@name='AutoScaleSizeRelativeLayout' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe AutoScaleSizeRelativeLayout (global::Android.Content.Context? p0, global::Android.Util.IAttributeSet? p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same sequence again; the int style argument is copied by value, so only the two
			// object arguments need KeepAlive below.
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Holds the delegate once it is built; it stays null until the handler below is first
		/// asked for it.
		/// </summary>
		static Delegate? cb_setRatio_Ljava_lang_Float_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in SetRatio's Register attribute and
		/// calls it when wiring the Java method to managed code.
		/// </summary>
		static Delegate GetSetRatio_Ljava_lang_Float_Handler ()
		{
			// Built on first request and reused after that, so each request returns the same
			// delegate.
			if (cb_setRatio_Ljava_lang_Float_ == null)
				cb_setRatio_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRatio_Ljava_lang_Float_);
			return cb_setRatio_Ljava_lang_Float_;
		}

		/// <summary>
		/// Called from Java with raw handles: it looks up the managed instance without taking
		/// ownership of the reference and then calls the virtual SetRatio, so a managed override is
		/// reached.
		/// </summary>
		static void n_SetRatio_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.AutoScaleSizeRelativeLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java Float arrives here as a null p0 and is passed on unchanged.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRatio (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='AutoScaleSizeRelativeLayout']/method[@name='setRatio' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
		[Register ("setRatio", "(Ljava/lang/Float;)V", "GetSetRatio_Ljava_lang_Float_Handler")]
		public virtual unsafe void SetRatio (global::Java.Lang.Float? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The ratio travels as a boxed java.lang.Float object, so null is allowed and
				// becomes a null JNI reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The key is the method name and JNI signature joined by a dot, and it has to
				// match the Register attribute exactly.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setRatio.(Ljava/lang/Float;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the delegate returned by GetSetRectCornerRadius_FHandler, filled on its first
		/// call.
		/// </summary>
		static Delegate? cb_setRectCornerRadius_F;
#pragma warning disable 0169
		static Delegate GetSetRectCornerRadius_FHandler ()
		{
			if (cb_setRectCornerRadius_F == null)
				cb_setRectCornerRadius_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetRectCornerRadius_F);
			return cb_setRectCornerRadius_F;
		}

		/// <summary>
		/// The float arrives as a primitive, so only the instance needs resolving before the
		/// virtual SetRectCornerRadius is called.
		/// </summary>
		static void n_SetRectCornerRadius_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.AutoScaleSizeRelativeLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetRectCornerRadius (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='AutoScaleSizeRelativeLayout']/method[@name='setRectCornerRadius' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setRectCornerRadius", "(F)V", "GetSetRectCornerRadius_FHandler")]
		public virtual unsafe void SetRectCornerRadius (float p0)
		{
			// A primitive float holds no Java reference, so this method has neither try/finally
			// nor KeepAlive.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setRectCornerRadius.(F)V", this, __args);
		}

		/// <summary>
		/// Cache for the delegate returned by GetSetUseRatioInMatchParentMode_ZHandler, filled on
		/// its first call.
		/// </summary>
		static Delegate? cb_setUseRatioInMatchParentMode_Z;
#pragma warning disable 0169
		static Delegate GetSetUseRatioInMatchParentMode_ZHandler ()
		{
			if (cb_setUseRatioInMatchParentMode_Z == null)
				cb_setUseRatioInMatchParentMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUseRatioInMatchParentMode_Z);
			return cb_setUseRatioInMatchParentMode_Z;
		}

		/// <summary>
		/// JNI's boolean ("Z" in the signature) is received as a bool and passed straight to the
		/// virtual SetUseRatioInMatchParentMode.
		/// </summary>
		static void n_SetUseRatioInMatchParentMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Openalliance.AD.Views.AutoScaleSizeRelativeLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUseRatioInMatchParentMode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.openalliance.ad.views']/class[@name='AutoScaleSizeRelativeLayout']/method[@name='setUseRatioInMatchParentMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUseRatioInMatchParentMode", "(Z)V", "GetSetUseRatioInMatchParentMode_ZHandler")]
		public virtual unsafe void SetUseRatioInMatchParentMode (bool p0)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Forwards the flag to Java's setUseRatioInMatchParentMode; the key must match the
			// "(Z)V" signature in the Register attribute.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setUseRatioInMatchParentMode.(Z)V", this, __args);
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it to the caller.
		/// </summary>
		protected AutoScaleSizeRelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) 
		{
		}
	}
}
