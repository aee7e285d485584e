// Stands in for Xamarin.Forms' Android start-up (Xamarin.Forms.Forms.Init, ExportRendererAttribute,
// ColorExtensions): installs the off-device Forms platform services (stubs/FormsPlatform) with
// main-thread dispatch on the Android host's main looper.
using System;
using Android.Content;
using Android.OS;

namespace Xamarin.Forms {

	public static class Forms {
		/// <summary>The activity that called Init (obsolete in Forms, still read by the app).</summary>
		public static Context Context { get; private set; }

		public static bool IsInitialized { get; private set; }

		public static void Init (Context activity, Bundle bundle)
		{
			Context = activity;
			FormsStandIn.FormsPlatform.Init (new LooperDispatcher (Looper.MainLooper));
			if (!IsInitialized) {
				// An address opens in the app that handles it (browser, mail): shown on the host's screen.
				FormsStandIn.FormsPlatform.UriOpened += uri => global::Android.App.ActivityThread.Show ("(opens " + uri + ")");
				FormsStandIn.FormsPlatform.QuitRequested += () => (activity as global::Android.App.Activity)?.Finish ();
			}
			IsInitialized = true;
		}

		sealed class LooperDispatcher : FormsStandIn.IMainThreadDispatcher {
			readonly Handler handler;
			readonly Looper looper;
			public LooperDispatcher (Looper looper) { this.looper = looper; handler = new Handler (looper); }
			public bool IsMainThread => looper.IsCurrentThread;
			public void Post (Action action) => handler.Post (action);
		}
	}

	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute {
		/// <summary>Forms' order: the element type first, then the renderer type.</summary>
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target) { ElementType = handler; RendererType = target; }
		public Type ElementType { get; }
		public Type RendererType { get; }
	}
}

namespace Xamarin.Forms.Platform.Android {
	public static class ColorExtensions {
		public static global::Android.Graphics.Color ToAndroid (this Color self)
			=> new global::Android.Graphics.Color ((byte) (self.R * 255), (byte) (self.G * 255), (byte) (self.B * 255), (byte) (self.A * 255));
	}
}
