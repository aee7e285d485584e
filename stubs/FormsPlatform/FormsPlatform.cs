// Stand-in for the platform half of Xamarin.Forms' start-up (what a platform's Forms.Init installs):
// the platform services, the device info, the idiom and the system resources, so Forms code runs
// off-device. The Android host stand-in builds its Forms.Init on top of Init and hands it its looper.
using System;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsStandIn
{
    public static class FormsPlatform
    {
        /// <summary>
        /// The main thread. While it is null, work sent to the main thread runs at once on the
        /// calling thread and no invoke is ever required.
        /// </summary>
        public static IMainThreadDispatcher Dispatcher { get; set; }

        /// <summary>Raised by Device.OpenUri; without handlers the address is printed.</summary>
        public static event Action<Uri> UriOpened;

        /// <summary>Raised when Forms asks the platform to close the application.</summary>
        public static event Action QuitRequested;

        public static bool IsInitialized { get; private set; }

        /// <summary>
        /// Installs the platform services. Calling it again only replaces the dispatcher when one
        /// is given.
        /// </summary>
        public static void Init(IMainThreadDispatcher dispatcher = null)
        {
            if (dispatcher != null)
                Dispatcher = dispatcher;
            if (IsInitialized)
                return;

            Device.PlatformServices = new PlatformServices();
            Device.Info = new StandInDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            Device.SetFlowDirection(FlowDirection.LeftToRight);
            DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
            IsInitialized = true;
        }

        /// <summary>Runs the action on the main thread, or at once when there is no dispatcher.</summary>
        internal static void RunOnMainThread(Action action)
        {
            var dispatcher = Dispatcher;
            if (dispatcher == null)
                action();
            else
                dispatcher.Post(action);
        }

        internal static void OpenUri(Uri uri)
        {
            var handler = UriOpened;
            if (handler != null)
                handler(uri);
            else
                Console.WriteLine("[open] " + uri);
        }

        internal static void Quit()
        {
            QuitRequested?.Invoke();
        }
    }

    /// <summary>A phone of 360x640 scaled units at 3x.</summary>
    sealed class StandInDeviceInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);

        public override Size ScaledScreenSize => new Size(360, 640);

        public override double ScalingFactor => 3;
    }
}
