/*
 * Holds a static, app-wide reference to the MainActivity instance, null until assigned.
 */
using Android.App;
using Android.Content;
using static MusicDuello.Common.Global;
using MusicDuello.Droid.Services;
using static MusicDuello.Droid.Services.HMSPush;

namespace MusicDuello.Droid
{
    public static class DroidApp
    {
        public static MainActivity MainActivity;
    }
}
