/*
 * Android-specific hooks: app version number, closing the app, an ad dialog and short or long
 * toasts.
 */
namespace MusicDuello.Common.Services
{
   public interface IAndroidServices
    {     
        int GetAppVersion();

        void CloseApp();   

        void ShowAdDialog();

        void ShowToast(string testo, bool longLength);

    }
}
