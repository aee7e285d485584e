using Android.App;
using Android.Content;
using Android.OS;

namespace MusicDuello.Droid.Background
{
    /// <summary>
    /// The receiver the periodic alarm targets (AlarmServices, DeviceBootReceiver): each alarm starts
    /// BackgroundService, which runs the background job.
    /// </summary>
    [BroadcastReceiver(Enabled = true, Exported = false)]
    public class AlarmBroadcaster : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            System.Console.WriteLine("MusicDuello - job : AlarmBroadcaster OnReceive");
            var serviceIntent = new Intent(context, typeof(BackgroundService));
            // From Android 8 a service started from the background must become foreground, which
            // BackgroundService does in OnStartCommand.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                context.StartForegroundService(serviceIntent);
            else
                context.StartService(serviceIntent);
        }
    }
}
