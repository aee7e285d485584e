// Stand-in for the Xamarin.Essentials members the app calls (its netstandard build only throws, its Android build
// needs Mono.Android). Plain answers of a generic device that is online.
namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        public static string Manufacturer => "Generic";
    }

    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        ConstrainedInternet = 3,
        Internet = 4
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => NetworkAccess.Internet;
    }

    public static class Platform
    {
        /// <summary>Called by the activity with itself and its saved state; nothing to keep here.</summary>
        public static void Init(object activity, object bundle)
        {
        }
    }
}
