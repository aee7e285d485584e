/*
 * Drives the running app through its text host: it taps controls by name, reads each screen as
 * text, and pumps the app until expected text appears. The duel tests shorten the match to one
 * track and restore the setting in `finally`, and `BackToMenu` brings the app back to the menu for
 * the next test. The two-player test starts a second host process with its own home folder but the
 * same cloud folder, and both sides read the same match record there. The ranking test writes
 * scores into the cloud directly and then reads them back through the ranking page.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using MusicDuello.Common;
using MusicDuello.Common.Entities;
using Xunit;

namespace MusicDuello.Host.Tests
{
    /// <summary>
    /// The duel (job 6) and its ranking by year (job 7), through the host. A duel here has one track,
    /// as the cloud's Settings row may say (NumTracceDaRiconoscereDuello), so each match is short.
    /// </summary>
    public partial class JobTests
    {
        [Fact]
        public void Duel_WhenNobodyJoinsTheLocalRobotPlaysItToTheResultScoreAndDetail()
        {
            var tracce = Global.GlobalSettings.NumTracceDaRiconoscereDuello;
            // Restored in `finally`, so a failing assertion does not leave later tests with
            // one-track duels.
            Global.GlobalSettings.NumTracceDaRiconoscereDuello = 1;
            // The total of won, drawn and lost matches before the duel, so the test can check that
            // exactly one match is added whatever the result.
            int partite = Global.UserInfo.PartiteVinte + Global.UserInfo.PartitePareggiate + Global.UserInfo.PartitePerse;
            try
            {
                Assert.Contains("=== DuelloStartupPage ===", DuelTap("imgDuello", "=== DuelloStartupPage ==="));
                Assert.Contains("=== DuelloPage ===", _app.Host.Execute("tap btnInizioSfida"));
                // The robot steps in after a few polls, then the countdown and the track's preview.
                var gioco = WaitFor("sceltaMultiplaView3", 20);
                Assert.Contains("sceltaMultiplaView3", gioco);
                // The host prints a "♪ playing" line with the preview file it plays.
                Assert.Matches("♪ playing .*\\.(wav|mp3)", gioco);
                _app.Host.Execute("tap sceltaMultiplaView0");
                var risultato = WaitFor("lblRisultatoDuello", 25);
                // The opponent's result label starts with the turn count, which is 1 of 1 for a
                // one-track duel.
                Assert.Contains("lblAvversarioRisultato: Label \"Traccia 1 di 1", risultato);
                Assert.Contains("lblPuntiAssegnati: Label", risultato);
                Assert.Equal(partite + 1, Global.UserInfo.PartiteVinte + Global.UserInfo.PartitePareggiate + Global.UserInfo.PartitePerse);
                Assert.Contains("lsvDettaglioPartita", _app.Host.Execute("tap btnDettaglioPartita"));
                _app.Host.Execute("back");
                Assert.Contains("=== MainPage ===", _app.Host.Execute("tap btnMainMenu"));
            }
            finally
            {
                Global.GlobalSettings.NumTracceDaRiconoscereDuello = tracce;
                BackToMenu();
            }
        }

        [Fact]
        public void Duel_TwoAppsOnOneCloudPlayAPrivateMatchJoinedByItsKey()
        {
            // The second app reads the cloud's Settings row at its start: one track for both.
            var settings = Directory.GetFiles(Path.Combine(_app.Folder, "cloud", "Settings"), "*.json").Single();
            var riga = File.ReadAllText(settings);
            File.WriteAllText(settings, Regex.Replace(riga, "\"NumTracceDaRiconoscereDuello\": *\\d+", "\"NumTracceDaRiconoscereDuello\": 1"));
            var tracce = Global.GlobalSettings.NumTracceDaRiconoscereDuello;
            Global.GlobalSettings.NumTracceDaRiconoscereDuello = 1;
            try
            {
                using var secondo = new DuelSecondApp(Path.Combine(_app.Folder, "duel2"), Path.Combine(_app.Folder, "cloud"));
                Assert.Contains("=== DuelloStartupPage ===", secondo.RunUntil("tap imgDuello", "=== DuelloStartupPage ===", 20));

                DuelTap("imgDuello", "=== DuelloStartupPage ===");
                // The key shows once the cloud has answered the match's creation.
                const string chiaveMostrata = "lblChiavePartita: Label \"(\\d{5})\"";
                _app.Host.Execute("tap btnCreaPartita");
                var chiave = Regex.Match(WaitUntil(s => Regex.IsMatch(s, chiaveMostrata), 20), chiaveMostrata).Groups[1].Value;
                // `Groups[1].Value` is empty when the regex found no key within the wait, so this
                // check catches a key that never showed.
                Assert.NotEqual("", chiave);

                secondo.Run("tap btnEntraPartita");
                secondo.Run("type txtInserisciChiave " + chiave);
                Assert.Contains("=== DuelloPage ===", secondo.Run("tap btnRichiestaConfermaChiave"));

                // Both hear the track that the match record names; each answers the same wrong choice
                // on its own screen and is shown that track.
                Assert.Contains("sceltaMultiplaView3", WaitFor("sceltaMultiplaView3", 20));
                var scelte = MusicDuello.App.DuelloModel.SceltaMultiplaList;
                var nominata = scelte.Single(t => t.TracciaDaIndovinare);
                var corretta = "lblTestoCorretto: Label \"" + nominata.TrackName + " (" + nominata.ArtistName + ")\"";
                // The wrong index is taken from this app's list, the one after the named track mod
                // 4, and both players tap that same index.
                var sbagliata = "tap sceltaMultiplaView" + (scelte.IndexOf(nominata) + 1) % 4;
                Assert.Contains(corretta, _app.Host.Execute(sbagliata));
                // Sends "wait 0.5" repeatedly until the second app's choices show, for up to 20 s.
                Assert.Contains("sceltaMultiplaView3", secondo.RunUntil("wait 0.5", "sceltaMultiplaView3", 20));
                Assert.Contains(corretta, secondo.Run(sbagliata));

                // Each side sees the same result from its own side.
                var mio = Regex.Match(WaitFor("lblRisultatoDuello", 25), "lblRisultatoDuello: Label \"(\\d+) -  (\\d+)\"");
                var suo = Regex.Match(secondo.RunUntil("wait 1", "lblRisultatoDuello", 25), "lblRisultatoDuello: Label \"(\\d+) -  (\\d+)\"");
                Assert.True(mio.Success && suo.Success);
                // Each player's own score is the other player's opponent score.
                Assert.Equal(mio.Groups[1].Value, suo.Groups[2].Value);
                Assert.Equal(mio.Groups[2].Value, suo.Groups[1].Value);
                Assert.Contains("=== MainPage ===", _app.Host.Execute("tap btnMainMenu"));
            }
            finally
            {
                File.WriteAllText(settings, riga);
                Global.GlobalSettings.NumTracceDaRiconoscereDuello = tracce;
                BackToMenu();
            }
        }

        [Fact]
        public void Duel_AKeyThatMatchesNoPrivateMatchIsReportedAndLeadsBackToTheLobby()
        {
            try
            {
                DuelTap("imgDuello", "=== DuelloStartupPage ===");
                _app.Host.Execute("tap btnEntraPartita");
                // Five zeros are typed as a key that matches no private match, so the lobby
                // reports that none was found.
                _app.Host.Execute("type txtInserisciChiave 00000");
                _app.Host.Execute("tap btnRichiestaConfermaChiave");
                Assert.Contains("btnPartitaPrivataNonTrovata", WaitFor("btnPartitaPrivataNonTrovata", 10));
                Assert.Contains("=== DuelloStartupPage ===", _app.Host.Execute("tap btnPartitaPrivataNonTrovata"));
            }
            finally { BackToMenu(); }
        }

        [Fact]
        public void DuelRanking_ShowsTheChosenYearsPlayersHighestFirst()
        {
            // The previous year is used because the page opens on the current year, so these
            // scores must not show until that year is tapped.
            int anno = DateTime.Now.Year - 1;
            // The cloud calls are awaited inside `Task.Run` and waited on, because the test method
            // is not async.
            Task.Run(async () =>
            {
                await Global.CloudService.SetDuelloScore(anno, "Robot_Basso", null, true, new StatisticheEnt { Punti = 40 });
                await Global.CloudService.SetDuelloScore(anno, "Robot_Alto", null, true, new StatisticheEnt { Punti = 90 });
            }).Wait();

            try
            {
                var corrente = DuelTap("imgClassificaDuello", "=== ClassificaDuelloPage ===");
                Assert.Contains("=== ClassificaDuelloPage ===", corrente);
                Assert.DoesNotContain("Robot_Alto", corrente);
                var scelto = _app.Host.Execute("tap " + anno);
                // The `\s+` allows any line breaks between the rank, name and points labels, and
                // the two patterns check that the higher score is ranked first.
                Assert.Matches("Label \"1\\)\"\\s+Label \"Robot_Alto\"\\s+Label \"90\"", scelto);
                Assert.Matches("Label \"2\\)\"\\s+Label \"Robot_Basso\"\\s+Label \"40\"", scelto);
            }
            finally { BackToMenu(); }
        }

        /// <summary>Taps a main-menu tile and lets the app run until its page shows (the menu waits for the first cloud reads).</summary>
        private string DuelTap(string tile, string page)
        {
            var screen = _app.Host.Execute("tap " + tile);
            // Returns the tap's own screen if the page already shows. Otherwise it waits, because
            // the menu may still be loading from the cloud.
            return screen.Contains(page) ? screen : WaitFor(page, 20);
        }

        /// <summary>Lets the app run until the screen shows the text (or the seconds pass); answers that screen.</summary>
        private string WaitFor(string text, int seconds) => WaitUntil(screen => screen.Contains(text), seconds);

        /// <summary>Lets the app run until the screen meets the condition (or the seconds pass); answers that screen.</summary>
        private string WaitUntil(Func<string, bool> condition, int seconds)
        {
            var tempo = Stopwatch.StartNew();
            string screen;
            // The condition is checked before the time limit, and the last screen is returned even
            // on timeout, so the caller's assertion reports what was actually on screen.
            while (!condition(screen = _app.Host.Screen) && tempo.Elapsed.TotalSeconds < seconds)
                _app.Host.Pump(250);
            return screen;
        }

        /// <summary>A second player: another launcher process with its own HOME and the same cloud folder.</summary>
        private sealed class DuelSecondApp : IDisposable
        {
            private readonly Process _process;
            private readonly StringBuilder _output = new StringBuilder();

            public DuelSecondApp(string home, string cloud)
            {
                // Runs the same host build with `dotnet`, with all three streams redirected so
                // commands can be typed in and screens read back.
                var start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "AndroidHost.dll") + "\"")
                {
                    RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false,
                };
                // A separate home and XDG folders give the second player its own settings, while
                // `MUSICDUELLO_CLOUD_DIR` points both apps at one cloud.
                start.Environment["HOME"] = home;
                start.Environment["XDG_CONFIG_HOME"] = Path.Combine(home, ".config");
                start.Environment["XDG_DATA_HOME"] = Path.Combine(home, ".local", "share");
                start.Environment["MUSICDUELLO_CLOUD_DIR"] = cloud;
                _process = Process.Start(start);
                _process.OutputDataReceived += (s, e) => { lock (_output) _output.AppendLine(e.Data); };
                // Standard error is read and dropped, so the redirected pipe does not fill up and
                // stall the process.
                _process.ErrorDataReceived += (s, e) => { };
                _process.BeginOutputReadLine();
                _process.BeginErrorReadLine();
                // Waits up to 60 s for the host's command banner before the first command is sent.
                Attendi(0, "commands: ", 60);
            }

            /// <summary>Types one command and answers the screen printed after it.</summary>
            public string Run(string command)
            {
                int inizio;
                // Output is recorded from this offset on, so text from earlier commands is never
                // matched.
                lock (_output) inizio = _output.Length;
                _process.StandardInput.WriteLine(command);
                // Waits for the host to echo "$ command" on its own line, which marks where this
                // command's screen begins.
                var testo = Attendi(inizio, "$ " + command + Environment.NewLine, 30);
                int screen = testo.IndexOf("$ " + command);
                // A screen ends with an empty line.
                while (testo.IndexOf(Environment.NewLine + Environment.NewLine, screen) < 0 && !_process.HasExited)
                {
                    Thread.Sleep(50);
                    lock (_output) testo = _output.ToString(inizio, _output.Length - inizio);
                }
                // Returns everything from the echo on, or what arrived before the process exited.
                return testo.Substring(screen);
            }

            public string RunUntil(string command, string text, int seconds)
            {
                var tempo = Stopwatch.StartNew();
                string screen;
                // The loop body is empty because `Run` itself waits for each screen. The command
                // is sent again until the text shows or the time runs out.
                while (!(screen = Run(command)).Contains(text) && tempo.Elapsed.TotalSeconds < seconds) { }
                return screen;
            }

            /// <summary>
            /// Returns the output since `inizio` once it holds the text, the time runs out or the
            /// process exits.
            /// </summary>
            private string Attendi(int inizio, string text, int seconds)
            {
                var tempo = Stopwatch.StartNew();
                while (true)
                {
                    string testo;
                    lock (_output) testo = _output.ToString(inizio, _output.Length - inizio);
                    if (testo.Contains(text) || tempo.Elapsed.TotalSeconds > seconds || _process.HasExited)
                        return testo;
                    Thread.Sleep(50);
                }
            }

            public void Dispose()
            {
                // Asks the host to quit; errors are ignored in case the process is already gone.
                // After 10 s, `Kill(true)` ends it and any child processes.
                try { _process.StandardInput.WriteLine("quit"); _process.StandardInput.Close(); } catch { }
                if (!_process.WaitForExit(10000))
                    _process.Kill(true);
                _process.Dispose();
            }
        }
    }
}
