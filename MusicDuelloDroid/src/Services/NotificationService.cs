using MusicDuello.Common.Services;

namespace MusicDuello.Droid.Services
{
    /// <summary>
    /// Posts a local notification through MainActivity.VisualizzaNotifica; tapping it opens the app.
    /// </summary>
    public class NotificationService : INotificationService
    {
        public void CreateNotification(string header, string message)
        {
            var activity = DroidApp.MainActivity;
            // Without MainActivity (the app not started) there is nothing to open, so nothing is posted.
            if (activity == null)
                return;
            activity.RunOnUiThread(() => activity.VisualizzaNotifica(header, message));
        }
    }
}
