using Xamarin.Forms;

[assembly: Dependency(typeof(MusicDuello.Droid.Locale_Android))]
namespace MusicDuello.Droid
{
    /// <summary>
    /// The device language for L10n: Android's default locale ("it_IT") as a .NET culture name ("it-IT").
    /// </summary>
    public class Locale_Android : ILocale
    {
        public string GetCurrent()
        {
            var androidLocale = Java.Util.Locale.Default;
            return androidLocale.ToString().Replace("_", "-");
        }
    }
}
