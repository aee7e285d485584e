using System;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MusicDuello.Host.Tests
{
    /// <summary>
    /// The app runs once per test process (Android's statics, Forms' and the app's are per process),
    /// started from SplashActivity through the host with HOME and the cloud folder in a temp folder.
    /// The jobs then run through it one after another, each back on the main menu at its end.
    /// </summary>
    public sealed class AppFixture : IDisposable
    {
        public AndroidHost.Host Host { get; } = new AndroidHost.Host();
        public string FirstScreen { get; }
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "md-host-" + Guid.NewGuid().ToString("N"));

        public AppFixture()
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("HOME", Folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, ".config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Folder, ".local", "share"));
            Environment.SetEnvironmentVariable("MUSICDUELLO_CLOUD_DIR", Path.Combine(Folder, "cloud"));
            Environment.SetEnvironmentVariable("MUSICCATALOG_PREVIEWS", Path.Combine(Folder, "previews"));
            FirstScreen = Host.Start();
        }

        public void Dispose()
        {
            Host.Stop();
            try { Directory.Delete(Folder, true); } catch { }
        }
    }

    public class StartTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public StartTests(AppFixture app) { _app = app; }

        [Fact]
        public void SplashStartsMainActivityAndTheMenuShowsItsNineTilesWithItsMusic()
        {
            var screen = _app.FirstScreen;
            Assert.Contains("=== MainPage ===", screen);
            foreach (var tile in new[] { "imgFbLogin", "imgObiettivi", "imgModScelta", "imgModVoce", "imgDuello",
                                         "imgClassifica", "imgClassificaDuello", "imgImpostazioni", "imgAbout" })
                Assert.Contains(tile + ": CustomImage", screen);
            Assert.Contains("♪ playing raw/gamemusic", screen);
            Assert.IsType<MusicDuello.Droid.MainActivity>(Android.App.ActivityThread.CurrentActivity);
            Assert.Empty(Android.App.ActivityThread.Crashes);
            // The genres come from the catalogue stand-in, the settings from the cloud stand-in.
            var generi = _app.Host.Execute("tap imgModScelta");
            Assert.Contains("=== GeneriPage ===", generi);
            Assert.Contains("Pop", generi);
            Assert.NotNull(MusicDuello.Common.Global.GlobalSettings);
            Assert.Contains("=== MainPage ===", _app.Host.Execute("back"));
        }
    }
}
