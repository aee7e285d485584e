using System.Globalization;
using System.Threading;
using MusicDuello.Common;
using Xamarin.Forms;

namespace MusicDuello
{
    /// <summary>
    /// Lingua del dispositivo: ogni piattaforma registra la sua implementazione nel DependencyService.
    /// </summary>
    public interface ILocale
    {
        /// <summary>
        /// Nome della cultura corrente del dispositivo, per esempio "it-IT".
        /// </summary>
        string GetCurrent();
    }

    /// <summary>
    /// Imposta la cultura dell'app su quella del dispositivo.
    /// </summary>
    public static class L10n
    {
        /// <summary>
        /// Applies the device culture (from the registered ILocale) to the threads and to
        /// Global.TwoLetterLanguage. Without an ILocale the current culture is kept.
        /// </summary>
        public static void SetLocale()
        {
            var locale = DependencyService.Get<ILocale>();
            CultureInfo ci = CultureInfo.CurrentUICulture;
            if (locale != null)
            {
                try
                {
                    ci = new CultureInfo(locale.GetCurrent());
                }
                catch (CultureNotFoundException)
                {
                    // A locale .NET does not know keeps the current culture.
                }
            }
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
            CultureInfo.DefaultThreadCurrentCulture = ci;
            CultureInfo.DefaultThreadCurrentUICulture = ci;
            Global.TwoLetterLanguage = ci.TwoLetterISOLanguageName == "it" ? "it" : "en";
        }
    }
}
