/*
 * Shows a notification with a header and a message.
 */
namespace MusicDuello.Common.Services
{
   public interface INotificationService
    {
        void CreateNotification(string header, string message);
    }
}
