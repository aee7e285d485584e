/*
 * Factory that hands out each platform service, so shared code never builds them directly.
 */
namespace MusicDuello.Common.Services
{
  public interface ICreateService
    {
        /// <summary>
        /// The tipoDb string selects which cloud backend is returned.
        /// </summary>
        ICloudService CloudService(string tipoDb);

        /// <summary>
        /// Each timer is created under a caller-given name.
        /// </summary>
        ITimerService TimerService(string nomeTimer);

        IMediaService MediaService();

        IMusicService MusicService();

        ISpeechToText SpeechToText();

        INativeDateTime NativeDateTime();

        ILocalStorageService LocalStorageService();

        INotificationService NotificationService();

        IAndroidServices AndroidServices();

        IAlarmServices AlarmServices();

        IMonetizeServices MonetizeServices();
    }
}
