/*
 * Android helpers for reading the installed package's version code, killing the app's own process,
 * opening the ad dialog activity and showing a toast. Each method reads the application or Forms
 * context at call time and keeps no state between calls.
 */
using MusicDuello.Common.Services;
using Xamarin.Forms;
using Android.App;
using Android.Content;
using Android.OS;

namespace MusicDuello.Droid.Services
{
    public class AndroidServices : IAndroidServices
    {

        public int GetAppVersion()
        {
            Android.Content.PM.PackageInfo packageInfo = null;
            try
            {
                Context context = global::Android.App.Application.Context;
                packageInfo = context.PackageManager.GetPackageInfo(context.PackageName, 0);
            }
            catch { }

            // If the package lookup threw, packageInfo stays null and 0 is returned instead of a
            // version code.
            if (packageInfo != null)
                return packageInfo.VersionCode;

            return 0;
        }

        public void CloseApp()
        {
            // This kills the current process at once, with no activity lifecycle callbacks.
            Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
        }

        public void ShowAdDialog()
        {
            // The cast throws InvalidCastException unless the current Forms context is a
            // MainActivity.
            MainActivity mainActivity = (MainActivity)Xamarin.Forms.Forms.Context;

            Intent newIntent = new Intent(mainActivity, typeof(AdDialogActivity));
            // With NewTask the dialog starts in its own task, and with ExcludeFromRecents that
            // task stays out of the recent-apps list.
            newIntent.AddFlags(ActivityFlags.NewTask);
            newIntent.AddFlags(ActivityFlags.ExcludeFromRecents);
            mainActivity.StartActivity(newIntent);
        }

        public void ShowToast(string testo, bool longLength)
        {
            var context = global::Android.App.Application.Context;

            Android.Widget.Toast toast = null;

            if (longLength)
            {
                toast = Android.Widget.Toast.MakeText(context, testo, Android.Widget.ToastLength.Long);
            }
            else
            {
                toast = Android.Widget.Toast.MakeText(context, testo, Android.Widget.ToastLength.Short);
            }

            // toast.View is null for text toasts on newer Android versions: the toast then keeps
            // the system's text size.
            Android.Widget.TextView v = toast.View?.FindViewById<Android.Widget.TextView>(Android.Resource.Id.Message);
            // The message text is set to 8 points only when the toast exposes its view.
            v?.SetTextSize(Android.Util.ComplexUnitType.Pt, 8);
            toast.Show();
        }



    }
}
