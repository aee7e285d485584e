/*
 * Factory that maps each service interface to its Android class. Every call returns a new
 * instance, so callers share no state through it.
 */
using MusicDuello.Common.Services;
using static MusicDuello.Droid.Services.MediaService;

namespace MusicDuello.Droid.Services
{
    public class CreateService : ICreateService
    {

        public ICloudService CloudService(string tipoDb)
        {
            // tipoDb is ignored, and every database type gets a ParseService.
            return new ParseService();
        }
        public ITimerService TimerService(string nomeTimer)
        {
            // The name is passed to the timer so that instances can be told apart.
            return new TimerService(nomeTimer);
        }
        public IMusicService MusicService()
        {
            return new MusicService();
        }
        public IMediaService MediaService()
        {
            return new MediaService();
        }
        public ISpeechToText SpeechToText()
        {
            return new SpeechToText();
        }
        public INativeDateTime NativeDateTime()
        {
            return new NativeDateTime();
        }
        public ILocalStorageService LocalStorageService()
        {
            return new LocalStorageService();
        }
        public INotificationService NotificationService()
        {
            return new NotificationService();
        }
        public IAndroidServices AndroidServices()
        {
            return new AndroidServices();
        }
        public IAlarmServices AlarmServices()
        {
            return new AlarmServices();
        }
        public IMonetizeServices MonetizeServices()
        {
            // The ad provider follows the global banner setting. GoogleServices selects AdMob, and
            // any other value selects the HMS service.
            if (Common.Global.TipoBanner == Common.Global.TipoBannerEnum.GoogleServices)
                return new MusicDuello.Droid.AdMob.AdmobInterstitial();

            return new MusicDuello.Droid.AdMob.AdHMSIntService();
        }
    }
}
