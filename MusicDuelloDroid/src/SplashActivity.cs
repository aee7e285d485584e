/*
 * Shown first with the splash theme, it starts MainActivity at once; NoHistory keeps it out of the
 * back stack.
 */
using Android.App;
using Android.OS;

namespace MusicDuello.Droid
{
    [Activity(Label = "Music Duello", Theme = "@style/Theme.Splash", MainLauncher = true, NoHistory = true)]
    public class SplashActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            StartActivity(typeof(MainActivity));
        }
    }
}
