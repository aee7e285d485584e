// One call into each ads SDK binding library (001, 005-011), printing the Java members each call
// reached, as the JNI stand-in recorded them. There is no Java VM here: Java answers with defaults.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Com.Galvorio.Hms.Ads;
using Java.Interop;

static class Program
{
	static void Main ()
	{
		var context = new ExampleContext ();

		Show ("001 Com.Galvorio.Hms.Ads", () =>
			Console.WriteLine ($"  {JavaName (typeof (Lang))}.VERSION_NAME = {Lang.VersionName} (a constant: no Java call)"));
		Show ("005 XAdsBanner", () => new Ht (context, null).Code ("banner", 3, new List<string> { "360x144" }));
		Show ("006 XAdsBase", () => PlaybackCallbackRegistry.IsAvailable ());
		Show ("007 Com.Galvorio.Hms.Ads.Consent", () => Com.Galvorio.Hms.Ads.Consent.Inter.Consent.GetInstance (context));
		Show ("008 XAdsNative", () => new Com.Galvorio.Hms.Ads.Nativead.MediaView (context).Code ());
		Show ("009 XAdsReward", () => {
			// A callback interface: Java calls the app's listener; the binding itself calls nothing in Java.
			var listener = typeof (Com.Galvorio.Hms.Ads.Reward.IRewardAdListener);
			var r = listener.GetMethod ("OnRewarded").GetCustomAttribute<RegisterAttribute> ();
			Console.WriteLine ($"  {JavaName (listener)}.{r.Name}{r.Signature} is called by Java on the app's listener (no Java call)");
		});
		Show ("010 Com.Galvorio.Openalliance.AD.Views", () => new Com.Galvorio.Openalliance.AD.Views.PPSSplashView (context).PauseView ());
		Show ("011 Com.Galvorio.Hms.Ads.Template.View", () => _ = new Com.Galvorio.Hms.Ads.Template.View.DynamicTemplateView (context).ClickableViews);
	}

	static void Show (string library, Action call)
	{
		Console.WriteLine (library);
		JniRecorder.Clear ();
		call ();
		foreach (var c in JniRecorder.Calls.Where (c => c.MemberName != null))
			Console.WriteLine ("  " + c);
	}

	static string JavaName (Type t) => t.GetCustomAttribute<RegisterAttribute> ().Name;

	/// <summary>The app's Context, as an activity would pass it.</summary>
	sealed class ExampleContext : Android.Content.Context
	{
		public ExampleContext () : base (JNIEnv.StartCreateInstance ("android/content/ContextWrapper", "()V"), JniHandleOwnership.TransferLocalRef) { }

		public override string ToString () => "context";
	}
}
