/*
 * Runs the Android app once, in process, through a text host and checks what it shows. A shared
 * fixture points HOME, the XDG folders, the cloud folder and the preview folder at a fresh temp
 * folder, then starts the app and keeps its first screen. Each test sends text commands such as
 * tap, back, type, say, wait and answer to Host.Execute, then checks the screen text that comes
 * back and the static state of the app and the Android layer. Tests run one at a time on the same
 * app, so each one ends with BackToMenu to leave the main menu on top for the next. Only the
 * leaving test starts a separate host process, because leaving ends the app.
 */
using System;
using System.IO;
using System.Diagnostics;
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
        /// <summary>
        /// A new folder for each run, named from a GUID without dashes, so two runs never share
        /// settings or cloud files.
        /// </summary>
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "md-host-" + Guid.NewGuid().ToString("N"));

        public AppFixture()
        {
            // The variables must be set before Host.Start, because they send the app's home,
            // config and data folders, its cloud folder and its preview folder into Folder instead
            // of the user's own.
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("HOME", Folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, ".config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Folder, ".local", "share"));
            Environment.SetEnvironmentVariable("MUSICDUELLO_CLOUD_DIR", Path.Combine(Folder, "cloud"));
            Environment.SetEnvironmentVariable("MUSICCATALOG_PREVIEWS", Path.Combine(Folder, "previews"));
            // Start returns the text of the first screen, and it is kept because later tests
            // change what Host.Screen shows.
            FirstScreen = Host.Start();
        }

        public void Dispose()
        {
            Host.Stop();
            // Deleting is best effort: any failure, such as a file still held open, is swallowed
            // so that disposing never fails the run.
            try { Directory.Delete(Folder, true); } catch { }
        }
    }

    public partial class JobTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        /// <summary>
        /// xUnit gives every test in the class the same fixture instance, so all tests see one app
        /// and its state.
        /// </summary>
        public JobTests(AppFixture app) { _app = app; }

        [Fact]
        public void SplashStartsMainActivityAndTheMenuShowsItsNineTilesWithItsMusic()
        {
            var screen = _app.FirstScreen;
            Assert.Contains("=== MainPage ===", screen);
            // Each tile must render as a CustomImage under its x:Name, the menu music must be
            // raw/gamemusic, and no crash may be recorded while starting.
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
            // Opening the genres page needs the settings read at start, so GlobalSettings must be
            // set by now; back then returns to the menu.
            Assert.NotNull(MusicDuello.Common.Global.GlobalSettings);
            Assert.Contains("=== MainPage ===", _app.Host.Execute("back"));
        }
            [Fact]
        public void Game_StartingAGenrePlaysAPreviewAndOffersFourTitles()
        {
            // The path is genre page, then Pop, then start: the game screen shows choice views
            // numbered 0 to 3 and a preview file playing.
            _app.Host.Execute("tap imgModScelta");
            _app.Host.Execute("tap Pop");
            var gioco = _app.Host.Execute("tap imgStartGame");
            Assert.Contains("=== Game ===", gioco);
            Assert.Contains("sceltaMultiplaView3", gioco);
            Assert.Matches("♪ playing .*\\.(wav|mp3)", gioco);
            BackToMenu();
        }

        [Fact]
        public void Settings_AShortPlayerNameIsRefusedWithAnAlert()
        {
            Assert.Contains("=== SettingsPage ===", _app.Host.Execute("tap imgImpostazioni"));
            _app.Host.Execute("type txtPlayerName ab");
            // A two-letter name is too short, so confirming opens a dialog, and answering Ok must
            // close it.
            var screen = _app.Host.Execute("tap btnConfermaPlayerName");
            Assert.Contains("[dialog] ", screen);
            Assert.DoesNotContain("[dialog] ", _app.Host.Execute("answer Ok"));
            BackToMenu();
        }

        [Fact]
        public void VoiceGame_TheWordsSaidAreTheAnswer()
        {
            _app.Host.Execute("tap imgModVoce");
            _app.Host.Execute("tap Pop");
            _app.Host.Execute("tap imgStartGame");
            // Tapping the guess button starts listening, and say feeds the words to recognition,
            // which shows them in lblTestoRiconosciuto.
            Assert.Contains("(listening: say the words)", _app.Host.Execute("tap imgGuessSong"));
            Assert.Contains("lblTestoRiconosciuto: Label \"Una prova\"", _app.Host.Execute("say Una prova"));
            BackToMenu();
        }

        [Fact]
        public void FacebookLogin_SignsInThroughTheLoginPageRenderer()
        {
            // The login tile signs in at once, and the player name becomes the name of the user
            // running the tests.
            var screen = _app.Host.Execute("tap imgFbLogin");
            Assert.Contains("(signed in)", screen);
            Assert.True(MusicDuello.Common.Global.UserInfo.FacebookLogin);
            Assert.Equal(Environment.UserName, MusicDuello.Common.Global.UserInfo.PlayerName);
            BackToMenu();
        }

        [Fact]
        public void About_PrivacyOpensInTheBrowserAndFeedbackStartsTheMail()
        {
            Assert.Contains("=== AboutPage ===", _app.Host.Execute("tap imgAbout"));
            // Each button's target is read from the (opens ...) line on the returned screen.
            Assert.Contains("(opens http://musicduello.example/MusicDuello_Policy.html)", _app.Host.Execute("tap btnPrivacy"));
            Assert.Contains("(opens mailto:feedback@musicduello.example", _app.Host.Execute("tap btnFeedback"));
            BackToMenu();
        }

        [Fact]
        public void SleepAndResume_SetTheStatus()
        {
            // This depends on the menu being on top, as every other test leaves it.
            Assert.Contains("♪ playing raw/gamemusic", _app.Host.Screen);
            // The menu music stops while the app sleeps.
            Assert.DoesNotContain("♪ playing raw/gamemusic", _app.Host.Execute("sleep"));
            // The status key in the app's settings is offline while the app sleeps and online
            // after resume.
            Assert.Equal("offline", Plugin.Settings.CrossSettings.Current.GetValueOrDefault("status", ""));
            _app.Host.Execute("resume");
            Assert.Equal("online", Plugin.Settings.CrossSettings.Current.GetValueOrDefault("status", ""));
        }

        [Fact]
        public void DailyChallenge_AfterABootTheAlarmIsSetAgainAndItStartsTheBackgroundService()
        {
            // The boot-completed broadcast goes out, and a 200 ms pump lets its receiver run and
            // schedule an alarm aimed at AlarmBroadcaster.
            Android.App.ActivityThread.SendBroadcast(null, new Android.Content.Intent("android.intent.action.BOOT_COMPLETED"));
            _app.Host.Pump(200);
            Assert.Contains(Android.App.AlarmManager.Scheduled, p => p.Intent.ComponentType == typeof(MusicDuello.Droid.Background.AlarmBroadcaster));
            // The first alarm comes 20 seconds after it is set: the background service shows its job notification.
            var screen = _app.Host.Execute("wait 21");
            Assert.Contains("Notification: Music Duello - Background Job", screen);
        }

        [Fact]
        public void Leaving_TwoBacksOnTheMenuCloseTheApp()
        {
            // A second app on its own: leaving ends the process, so it is not the shared one.
            var folder = Path.Combine(_app.Folder, "leaving");
            // Runs AndroidHost.dll from the test output folder under dotnet as its own process,
            // with commands sent through standard input.
            var start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "AndroidHost.dll") + "\"")
            {
                RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false,
            };
            // The child gets its own HOME and XDG folders under the fixture's folder, but shares
            // the cloud folder.
            start.Environment["HOME"] = folder;
            start.Environment["XDG_CONFIG_HOME"] = Path.Combine(folder, ".config");
            start.Environment["XDG_DATA_HOME"] = Path.Combine(folder, ".local", "share");
            start.Environment["MUSICDUELLO_CLOUD_DIR"] = Path.Combine(_app.Folder, "cloud");
            using var process = Process.Start(start);
            // Two backs on the menu, after which closing input ends the command list; the output
            // must show a toast and then the end of the process.
            process.StandardInput.WriteLine("back");
            process.StandardInput.WriteLine("back");
            process.StandardInput.Close();
            // Standard error is drained in the background so that a full error pipe cannot stall
            // the child while standard output is read to its end.
            process.StandardError.ReadToEndAsync();
            // ReadToEnd returns once the child closes its output, and the exit is then awaited for
            // at most 60 seconds.
            var output = process.StandardOutput.ReadToEnd();
            Assert.True(process.WaitForExit(60000));
            Assert.Contains("Toast: ", output);
            Assert.Contains("(the app's process has ended)", output);
        }

        /// <summary>Back until the main menu shows again.</summary>
        private void BackToMenu()
        {
            // At most four backs, stopping as soon as the menu shows; from a page two screens deep
            // it takes two. If four are not enough, the assert fails the test.
            for (int i = 0; i < 4 && !_app.Host.Screen.Contains("=== MainPage ==="); i++)
                _app.Host.Execute("back");
            Assert.Contains("=== MainPage ===", _app.Host.Screen);
        }
    }
}
