/*
 * Checks that the C# bindings and the Java side meet where the Register attributes say they
 * should. Each test clears JniRecorder.Calls, makes one binding call, then looks up the recorded
 * JNI call by the Java class, member name and signature read back from those attributes. The first
 * two tests follow calls from C# into Java. The third goes the other way: it invokes the connector
 * delegate that Java would call and checks that the managed event fires with the converted
 * argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Com.Galvorio.Hms.Ads;
using Com.Galvorio.Hms.Ads.Consent.Inter;
using Java.Interop;
using Xunit;

namespace MusicDuello.Bindings.Tests
{
    /// <summary>Job 15: a binding call reaches the Java member and signature its Register attribute names.</summary>
    public class BindingCallTests
    {
        /// <summary>
        /// A Context built on a new Java object, made through the no-argument constructor of
        /// android/content/ContextWrapper. It gives the binding constructors a real handle to pass.
        /// TransferLocalRef hands ownership of the local reference from StartCreateInstance to this
        /// object.
        /// </summary>
        sealed class TestContext : Android.Content.Context
        {
            public TestContext () : base (JNIEnv.StartCreateInstance ("android/content/ContextWrapper", "()V"), JniHandleOwnership.TransferLocalRef) { }
        }

        /// <summary>
        /// Reads the Java class name from the type's Register attribute, and the Java member name
        /// and JNI signature from the member's. Assert.Single fails on no match and on two or more
        /// matches, so a missing call and a doubled call both fail the test.
        /// </summary>
        static JniCall Reached (Type type, MethodBase member)
        {
            var javaClass = type.GetCustomAttribute<RegisterAttribute> ().Name;
            var r = member.GetCustomAttribute<RegisterAttribute> ();
            return Assert.Single (JniRecorder.Calls, c => c.ClassName == javaClass && c.MemberName == r.Name && c.Signature == r.Signature);
        }

        [Fact]
        public void InstanceCallReachesItsJavaMethodWithItsArguments ()
        {
            var ht = new Ht (new TestContext (), null);
            // Clearing here drops the calls made while building Ht and its context, and any calls
            // left by earlier tests. Only the call under test is then left for Reached to match.
            JniRecorder.Clear ();

            ht.Code ("banner", 3, new List<string> { "360x144" });

            // Giving the exact parameter types picks this overload of Code, so its Register
            // attribute supplies the expected Java name and signature.
            var call = Reached (typeof (Ht), typeof (Ht).GetMethod ("Code", new [] { typeof (string), typeof (int), typeof (IList<string>) }));
            Assert.Equal ("banner", call.Arguments [0]);
            Assert.Equal (3, call.Arguments [1]);
            // The recorded list argument is compared element by element and in order, not as the
            // same object.
            Assert.Equal (new [] { "360x144" }, (IEnumerable<string>) call.Arguments [2]);
        }

        [Fact]
        public void StaticFactoryReachesItsJavaMethod ()
        {
            var context = new TestContext ();
            JniRecorder.Clear ();

            Consent.GetInstance (context);

            var call = Reached (typeof (Consent), typeof (Consent).GetMethod ("GetInstance"));
            // Assert.Same requires the recorded argument to be the very managed context passed in,
            // not an equal one.
            Assert.Same (context, call.Arguments [0]);
        }

        [Fact]
        public void ListenerImplementorRaisesItsEventWhenJavaCallsBack ()
        {
            // This test clears before construction, because creating the implementor's Java peer
            // is one of the calls it checks.
            JniRecorder.Clear ();
            var sender = new object ();
            var listener = new IConsentUpdateListenerImplementor (sender);
            FailEventArgs raised = null;
            listener.OnFailHandler += (s, e) => { Assert.Same (sender, s); raised = e; };

            // The implementor's Java class (its Register name) is created; Java then calls onFail through the connector.
            var javaClass = typeof (IConsentUpdateListenerImplementor).GetCustomAttribute<RegisterAttribute> ().Name;
            Assert.Contains (JniRecorder.Calls, c => c.Function == "StartCreateInstance" && c.ClassName == javaClass && c.Signature == "()V");
            // The connector has the form getter:Type, Assembly, so splitting on ':' and ',' gives
            // the getter name at index 0, the type at 1 and the assembly at 2. The leading space
            // on the assembly name is accepted by Type.GetType.
            var onFail = typeof (IConsentUpdateListener).GetMethod ("OnFail").GetCustomAttribute<RegisterAttribute> ().Connector.Split (':', ',');
            // The getter is a private static method that returns the delegate Java calls into;
            // invoking it with no arguments gets that delegate.
            var handler = (Delegate) Type.GetType (onFail [1] + "," + onFail [2]).GetMethod (onFail [0], BindingFlags.Static | BindingFlags.NonPublic).Invoke (null, null);
            // The arguments follow the native callback shape: a JNI environment pointer (zero
            // here), the handle of the Java object, which leads back to this listener, and a new
            // Java string for the message.
            handler.DynamicInvoke (IntPtr.Zero, listener.Handle, JNIEnv.NewString ("no fill"));

            // If the event never fired, raised?.P0 is null, so the test fails on the value rather
            // than with a NullReferenceException.
            Assert.Equal ("no fill", raised?.P0);
        }
    }
}
