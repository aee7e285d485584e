/*
 * Gives the game tests one shared environment. Ambiente.Prepara does the costly setup once per
 * process: a temporary HOME for the settings file, Forms, the locale service and an App instance.
 * On every call it builds new fakes and resets the Global fields that the game code reads.
 * FakeCreate hands out those fakes; the music, storage, speech and cloud fakes are shared, while
 * each timer and media service is new. The fakes answer at once with fixed data and raise their
 * completion events synchronously. FakeCloud and FakeStorage also record what the game sends them,
 * so tests can check it afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MusicDuello.Common;
using MusicDuello.Common.Entities;
using MusicDuello.Common.Services;

namespace MusicDuello.Game.Tests
{
    /// <summary>
    /// Sets up Forms, a home of its own for the settings file and fakes of the 004 services.
    /// The tests share Global, so they run one at a time (see AssemblyInfo).
    /// </summary>
    public static class Ambiente
    {
        /// <summary>
        /// Replaced on every Prepara, so tests must read these after calling it, not keep values
        /// from an earlier test.
        /// </summary>
        public static FakeCloud Cloud;
        public static FakeCreate Create;

        public static void Prepara()
        {
            // Create is null only before the first Prepara in the process, so this block runs
            // once.
            if (Create == null)
            {
                string home = Path.Combine(Path.GetTempPath(), "md-game-tests-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(home);
                // LocalApplicationData on Unix resolves to XDG_DATA_HOME, or to $HOME/.local/share
                // when that is unset. Clearing XDG_DATA_HOME therefore places the settings file at
                // <temp home>/.local/share/MusicDuello/Settings.json.
                Environment.SetEnvironmentVariable("HOME", home);
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
                // Forms is started before the DependencyService registration and before the App is
                // built.
                FormsStandIn.FormsPlatform.Init();
                // The app looks up ILocale through DependencyService; this fake answers "it-IT".
                Xamarin.Forms.DependencyService.Register<ILocale, FakeLocale>();
                // The app's styles are needed by the pages.
                new MusicDuello.App();
            }
            // New fakes on each call, so their recorded lists start empty for every test.
            Create = new FakeCreate();
            Cloud = Create.Cloud;
            Global.CreateService = Create;
            Global.CloudService = Cloud;
            // One FakeCloud serves both cloud fields, so calls through either land in the same
            // lists.
            Global.CloudServiceDuello = Cloud;
            Global.MusicService = Create.Music;
            // Small counts keep game rounds short: 2 tracks per genre and 10 per duel.
            Global.GlobalSettings = new Settings { AdMob = new AdMobBanner(), NumTracceDaRiconoscerePerGenere = 2, NumTracceDaRiconoscereDuello = 10 };
            Global.UserInfo = new InfoDevice("dev1") { PlayerName = "Giocatore1" };
            Global.Generi = new List<CodiceDescr> { new CodiceDescr("pop", "Pop") { MixRadio = true }, new CodiceDescr("rock", "Rock") { MixRadio = true } };
            Global.Artisti = new List<ArtistaEnt>();
            Global.SuoniAttivi = false;
            // Removes the stored objectives from the default "Settings" file, which is rewritten
            // only if the key was present, before a new Obiettivi is made.
            Plugin.Settings.CrossSettings.Current.Remove("obiettivi");
            MusicDuello.App.ObiettiviGioco = new MusicDuello.Logica.Obiettivi();
        }
    }

    public class FakeLocale : ILocale
    {
        public string GetCurrent() => "it-IT";
    }

    /// <summary>
    /// Every call returns the same FakeCloud, whatever tipoDb is. Music, Storage and Speech are
    /// also shared, while each timer and media request gets a new object. NativeDateTime,
    /// NotificationService, AndroidServices, AlarmServices and MonetizeServices give null.
    /// </summary>
    public class FakeCreate : ICreateService
    {
        public FakeCloud Cloud = new FakeCloud();
        public FakeMusic Music = new FakeMusic();
        public FakeStorage Storage = new FakeStorage();
        public ICloudService CloudService(string tipoDb) => Cloud;
        /// <summary>
        /// FakeTimer never raises Tick, and Start, Change and Stop do nothing, so timer-driven code
        /// does not advance on its own.
        /// </summary>
        public ITimerService TimerService(string nomeTimer) => new FakeTimer();
        public IMediaService MediaService() => new FakeMedia();
        public IMusicService MusicService() => Music;
        public FakeSpeech Speech = new FakeSpeech();
        public ISpeechToText SpeechToText() => Speech;
        public INativeDateTime NativeDateTime() => null;
        public ILocalStorageService LocalStorageService() => Storage;
        public INotificationService NotificationService() => null;
        public IAndroidServices AndroidServices() => null;
        public IAlarmServices AlarmServices() => null;
        public IMonetizeServices MonetizeServices() => null;
    }

    /// <summary>Audio that is ready as soon as it is asked for.</summary>
    public class FakeMedia : IMediaService
    {
        public event EventHandler<EventArgs> DownloadComplete;
        public event EventHandler<EventArgs> DownloadError;
        /// <summary>
        /// A resource load raises no event; only a load from a URL reports completion.
        /// </summary>
        public void CreateAudioFromResource(string resourceName) { }
        /// <summary>
        /// DownloadComplete fires inside this call, so handlers must be attached before it.
        /// DownloadError is never raised.
        /// </summary>
        public void CreateAudioFromUrl(string linkName) => DownloadComplete?.Invoke(this, EventArgs.Empty);
        public void PlayAudio() { }
        public void StopAudio() { }
        public void ReleaseAudio() { }
    }

    /// <summary>Hears Risposta as soon as it starts listening.</summary>
    public class FakeSpeech : ISpeechToText
    {
        /// <summary>
        /// Set before listening starts: Start raises RecognizeComplete synchronously, so a handler
        /// that calls Response() gets this text.
        /// </summary>
        public string Risposta = "";
        public event EventHandler<EventArgs> RecognizeComplete;
        public void Start() => RecognizeComplete?.Invoke(this, EventArgs.Empty);
        public void Stop() { }
        public bool IsRecognitionAvailable() => true;
        public string Response() => Risposta;
    }

    public class FakeTimer : ITimerService
    {
        public string NomeTimer { get; set; }
        public event EventHandler<EventArgs> Tick;
        public void Change(int millisecondDelay, int millisecondWait) { }
        public void Start(int millisecondDelay, int millisecondWait) { }
        public void Stop() { }
    }

    /// <summary>NumeroTracce tracks (twenty) per genre, each with a preview.</summary>
    public class FakeMusic : IMusicService
    {
        public Task<string> Initialize() => Task.FromResult("token");
        /// <summary>
        /// The counts are always 20 and do not follow NumeroTracce.
        /// </summary>
        public Task<int> GetGenericTrackCount(string partial, string regionCode) => Task.FromResult(20);
        public Task<int> GetGenreTrackCount(string genre, string regionCode) => Task.FromResult(20);
        public Task<int> GetArtistTrackCount(string artistId, string regionCode) => Task.FromResult(20);
        public Task<string> SearchForArtistId(string artistName) => Task.FromResult("a1");
        /// <summary>
        /// The page number is ignored, so every page returns the same list.
        /// </summary>
        public Task<List<TrackEnt>> SearchGenericTracks(string partial, int pagina, string regionCode) => Tracce(partial);
        public Task<List<TrackEnt>> SearchGenreTracks(string genre, int pagina, string regionCode) => Tracce(genre);
        public Task<List<TrackEnt>> SearchArtistTracks(string artistId, int pagina, string regionCode) => Tracce(artistId);
        /// <summary>
        /// Returns the Global.Generi list itself, the one Prepara sets.
        /// </summary>
        public Task<List<CodiceDescr>> ElencoGeneri(string regionCode) => Task.FromResult(Global.Generi);
        public Task<string> GetMusicPreview(string musicId) => Task.FromResult("preview/" + musicId);

        public int NumeroTracce = 20;

        /// <summary>
        /// For the key "pop" this gives Ids pop1 to pop20, named "Brano 1" to "Brano 20", each with
        /// MusicLink "preview/pop1" and so on, the same text GetMusicPreview returns for that Id.
        /// </summary>
        Task<List<TrackEnt>> Tracce(string chiave) => Task.FromResult(Enumerable.Range(1, NumeroTracce)
            .Select(i => new TrackEnt { Id = chiave + i, TrackName = "Brano " + i, ArtistName = "Artista " + i, MusicLink = "preview/" + chiave + i }).ToList());
    }

    public class FakeStorage : ILocalStorageService
    {
        /// <summary>
        /// Stored in memory only. A read casts the stored object to T, so a value saved as one type
        /// and read as another throws InvalidCastException.
        /// </summary>
        public Dictionary<string, object> Dati = new Dictionary<string, object>();
        /// <summary>
        /// The isJson flag is ignored: both overloads share Dati.
        /// </summary>
        public Task<T> LeggiDatiDaLocale<T>(string key, T result, FunzioneApp funz, bool isJson) => LeggiDatiDaLocale(key, result, funz);
        public Task<T> LeggiDatiDaLocale<T>(string key, T result, FunzioneApp funz) => Task.FromResult(Dati.TryGetValue(key, out var v) ? (T)v : result);
        public Task SalvaDatiInLocale<T>(string key, T result, FunzioneApp funz, bool isJson) => SalvaDatiInLocale(key, result, funz);
        public Task SalvaDatiInLocale<T>(string key, T result, FunzioneApp funz) { Dati[key] = result; return Task.CompletedTask; }
        /// <summary>
        /// File writes are dropped, so FileExist is always false and ReadTextFile always returns
        /// "".
        /// </summary>
        public Task WriteTextFile(string folderName, string fileName, string text) => Task.CompletedTask;
        public Task<string> ReadTextFile(string folderName, string fileName) => Task.FromResult("");
        public Task<bool> FileExist(string folderName, string fileName) => Task.FromResult(false);
    }

    /// <summary>Records what the app sends to the cloud.</summary>
    public class FakeCloud : ICloudService
    {
        /// <summary>
        /// One entry per InserisciScore, shaped as board=value: ("anna", "modscelta_pop", 500)
        /// gives "modscelta_pop=500", without the user name.
        /// </summary>
        public List<string> Punteggi = new List<string>();
        public List<InfoDevice> DeviceSalvati = new List<InfoDevice>();
        /// <summary>The robot players' names, each time a robot's stats are read or saved.</summary>
        public List<string> RobotLetti = new List<string>();
        public List<string> RobotSalvati = new List<string>();
        /// <summary>
        /// Each read returns a new InfoDevice for the id; saved devices are only recorded and never
        /// read back.
        /// </summary>
        public Task<InfoDevice> LetturaInfoDevice(string deviceId) => Task.FromResult(new InfoDevice(deviceId));
        public Task SalvaInfoDevice(InfoDevice infoDevice) { DeviceSalvati.Add(infoDevice); return Task.CompletedTask; }
        public Task<InfoDevice> LetturaUserName(string userName) => Task.FromResult<InfoDevice>(null);
        /// <summary>
        /// Returns the Settings object Prepara put in Global.GlobalSettings, so changes made by a
        /// test are seen here too.
        /// </summary>
        public Task<Settings> LetturaSettings() => Task.FromResult(Global.GlobalSettings);
        public Task InserisciLog(Log log) => Task.CompletedTask;
        public Task InserisciStoreLog(Log log) => Task.CompletedTask;
        public Task InserisciUpdateLog(Log log) => Task.CompletedTask;
        public Task<List<ArtistaEnt>> ElencoArtisti(string regionCode) => Task.FromResult(new List<ArtistaEnt>());
        public Task InserisciDuello(DuelloOnLine duello) => Task.CompletedTask;
        public Task AggiornaDuello(DuelloOnLine duello) => Task.CompletedTask;
        public Task EliminaDuello(DuelloOnLine duello) => Task.CompletedTask;
        public Task<DuelloOnLine> LeggiDuello(DuelloOnLine duello) => Task.FromResult<DuelloOnLine>(null);
        public Task<IList<DuelloOnLine>> ElencoDuelliOnLine(DuelloOnLine duello) => Task.FromResult<IList<DuelloOnLine>>(new List<DuelloOnLine>());
        public Task<IList<PunteggioItem>> ClassificaDuelli(int anno) => Task.FromResult<IList<PunteggioItem>>(new List<PunteggioItem>());
        /// <summary>
        /// Records the robot name; the stats themselves are not kept.
        /// </summary>
        public Task SetDuelloScoreLocalPlayer(string username, StatisticheEnt localPlayerStat) { RobotSalvati.Add(username); return Task.CompletedTask; }
        public Task SetDuelloScore(string username) => Task.CompletedTask;
        public Task SetDuelloScore(string username, string obiettivi) => Task.CompletedTask;
        public Task SetDuelloScore(int anno, string username, string obiettivi, bool localPlayer, StatisticheEnt localPlayerStat) => Task.CompletedTask;
        /// <summary>
        /// Records the name and returns null, so the caller always finds no stored stats for a
        /// robot.
        /// </summary>
        public Task<StatisticheEnt> GetDuelloScoreLocalPlayer(string userName) { RobotLetti.Add(userName); return Task.FromResult<StatisticheEnt>(null); }
        public Task<StatisticheEnt> GetDuelloScore(string userName) => Task.FromResult<StatisticheEnt>(null);
        public Task<StatisticheEnt> GetDuelloScoreById(string playerId) => Task.FromResult<StatisticheEnt>(null);
        /// <summary>
        /// A single robot, "Giulia88", with an empty code and IsFacebook set.
        /// </summary>
        public Task<IList<CodiceDescr>> ElencoLocalPlayer() => Task.FromResult<IList<CodiceDescr>>(new List<CodiceDescr> { new CodiceDescr("", "Giulia88") { IsFacebook = true } });
        public Task InserisciScore(string UserName, string scoreBoardName, int scoreValue) { Punteggi.Add(scoreBoardName + "=" + scoreValue); return Task.CompletedTask; }
        public Task DeleteAllScoreUser(string userName, string boardName) => Task.CompletedTask;
        public Task<IList<PunteggioItem>> GetBoardHighScores(string boardName) => Task.FromResult<IList<PunteggioItem>>(new List<PunteggioItem>());
        public Task<AdvertisingEnt> LetturaAdvertising(string key) => Task.FromResult<AdvertisingEnt>(null);
    }
}
