/*
 * Runs ParseService against a cloud folder of its own for each test. It checks duels from insert
 * through update to delete, score boards and per-user deletion, device records found by id and by
 * name, the yearly duel ranking with robot players, one record from overlapping calls, and the
 * data seeded into an empty folder. xUnit builds a new class instance per test. The constructor
 * points MUSICDUELLO_CLOUD_DIR at a fresh temporary folder, and Dispose clears the variable and
 * deletes the folder. Tests also set Global.UserInfo, which some service calls depend on.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FormsStandIn;
using MusicDuello.Common;
using MusicDuello.Common.Entities;
using MusicDuello.Droid.Services;
using Xunit;

// The cloud folder is named by a process-wide environment variable.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MusicDuello.Cloud.Tests
{
    public class ParseServiceTests : IDisposable
    {
        /// <summary>
        /// A new folder name for each instance, so no test sees rows written by another; the "N"
        /// format gives 32 hex digits with no dashes.
        /// </summary>
        private readonly string _cartella = Path.Combine(Path.GetTempPath(), "cloudtest-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Field initializers run before the constructor body, so the service already exists when
        /// the variable is set. The tests therefore rely on the folder being read from the variable
        /// when each call runs.
        /// </summary>
        private readonly ParseService _cloud = new ParseService();

        public ParseServiceTests()
        {
            Environment.SetEnvironmentVariable("MUSICDUELLO_CLOUD_DIR", _cartella);
        }

        public void Dispose()
        {
            // Setting the variable to null removes it from the process environment; the folder is
            // deleted with everything in it.
            Environment.SetEnvironmentVariable("MUSICDUELLO_CLOUD_DIR", null);
            if (Directory.Exists(_cartella))
                Directory.Delete(_cartella, true);
        }

        /// <summary>
        /// "duello_home_" is 12 characters long, so Substring(12) turns "duello_home_g1" into the
        /// Guid "g1".
        /// </summary>
        private static DuelloOnLine Duello(string key, TipiDuelloEnum tipo, string statoHome) =>
            new DuelloOnLine { Key = key, Guid = key.Substring(12), Tipo = tipo, MatchStatusHome = statoHome };

        [Fact]
        public async Task DuelloDallInserimentoAllEliminazione()
        {
            await _cloud.InserisciDuello(Duello("duello_home_g1", TipiDuelloEnum.PartitaOnLine, "wait"));
            await _cloud.InserisciDuello(Duello("duello_home_g2", TipiDuelloEnum.PartitaOnLine, "startup"));
            await _cloud.InserisciDuello(Duello("duello_home_12345", TipiDuelloEnum.PrivatoTraUtenti, "wait"));

            // Only public home records still waiting are offered to a public search.
            var aperti = await _cloud.ElencoDuelliOnLine(new DuelloOnLine { Key = "duello_home_", Tipo = TipiDuelloEnum.PartitaOnLine });
            Assert.Equal(new[] { "duello_home_g1" }, aperti.Select(d => d.Key));
            // A private duel is looked up by its full key rather than by prefix.
            var privati = await _cloud.ElencoDuelliOnLine(new DuelloOnLine { Key = "duello_home_12345", Tipo = TipiDuelloEnum.PrivatoTraUtenti });
            Assert.Single(privati);

            var partita = Duello("duello_home_g1", TipiDuelloEnum.PartitaOnLine, "game");
            partita.PunteggioHome = 8750;
            await _cloud.AggiornaDuello(partita);
            var letta = await _cloud.LeggiDuello(new DuelloOnLine { Key = "duello_home_g1", Tipo = TipiDuelloEnum.PartitaOnLine });
            Assert.Equal(("game", 8750, TipiDuelloEnum.PartitaOnLine), (letta.MatchStatusHome, letta.PunteggioHome, letta.Tipo));
            // Once the status is "game", g1 no longer counts as waiting, so the public search
            // comes back empty.
            Assert.Empty(await _cloud.ElencoDuelliOnLine(new DuelloOnLine { Key = "duello_home_", Tipo = TipiDuelloEnum.PartitaOnLine }));

            await _cloud.EliminaDuello(partita);
            Assert.Null(await _cloud.LeggiDuello(partita));
        }

        [Fact]
        public async Task ClassificaInOrdineEEliminazionePerUtente()
        {
            // Anna's two pop scores are both expected on the board, so each insert is kept rather
            // than only the best per user. The rock score goes to a separate board.
            await _cloud.InserisciScore("anna", "modscelta_pop", 500);
            await _cloud.InserisciScore("bruno", "modscelta_pop", 900);
            await _cloud.InserisciScore("anna", "modscelta_pop", 700);
            await _cloud.InserisciScore("anna", "modscelta_rock", 100);

            var board = await _cloud.GetBoardHighScores("modscelta_pop");
            // IsType passes only for exactly List<PunteggioItem>, not for another IList or a
            // subclass.
            Assert.IsType<System.Collections.Generic.List<PunteggioItem>>(board);
            // Expected order is highest score first, with Progressivo counting from "1)": 900,
            // 700, 500.
            Assert.Equal(new[] { "1) bruno 900", "2) anna 700", "3) anna 500" },
                board.Select(p => p.Progressivo + " " + p.PlayerName + " " + p.PunteggioString));

            // Deletion is limited to one user on one board, so bruno's pop score and anna's rock
            // score must both survive.
            await _cloud.DeleteAllScoreUser("anna", "modscelta_pop");
            Assert.Equal(new[] { "bruno" }, (await _cloud.GetBoardHighScores("modscelta_pop")).Select(p => p.PlayerName));
            Assert.Single(await _cloud.GetBoardHighScores("modscelta_rock"));
        }

        [Fact]
        public async Task DeviceNuovoRegistratoERitrovatoPerIdEPerNome()
        {
            Global.UserInfo = new InfoDevice("dev-1") { PlayerName = "Player12345678", PlayerId = "12345678" };

            var letto = await _cloud.LetturaInfoDevice("dev-1");
            // Assert.Same expects the object held in Global.UserInfo back for the same device id,
            // not a copy.
            Assert.Same(Global.UserInfo, letto);

            letto.PlayerName = "Giocatore";
            await _cloud.SalvaInfoDevice(letto);
            // With Global.UserInfo cleared, the next read for dev-1 has to come from the stored
            // record.
            Global.UserInfo = null;

            var perId = await _cloud.LetturaInfoDevice("dev-1");
            // The InstallationId must come back unchanged from the save.
            Assert.Equal(("Giocatore", "12345678", letto.InstallationId), (perId.PlayerName, perId.PlayerId, perId.InstallationId));
            Assert.Equal("dev-1", (await _cloud.LetturaUserName("Giocatore")).DeviceId);
            // After the rename, the old player name must no longer find the device.
            Assert.Null(await _cloud.LetturaUserName("Player12345678"));
        }

        [Fact]
        public async Task ClassificaDuelliPerAnnoConPunteggioDelGiocatoreERobot()
        {
            Global.UserInfo = new InfoDevice("dev-2") { PlayerName = "anna", PlayerId = "42", PuntiClassifica = 300 };
            await _cloud.SetDuelloScore("anna", "obiettivi-anna");
            await _cloud.SetDuelloScoreLocalPlayer("Giulia88", new StatisticheEnt { Punti = 500 });
            // A record for last year with 900 points must stay out of this year's ranking below.
            await _cloud.SetDuelloScore(Global.AnnoAttuale - 1, "vecchio", null, true, new StatisticheEnt { Punti = 900 });

            // Found by id after a rename, the player's record is rewritten: not doubled, objectives kept.
            Global.UserInfo.PuntiClassifica = 350;
            // The new name is saved under player id 42, which was stored by the call with
            // objectives above.
            await _cloud.SetDuelloScore("Anna B");

            var classifica = await _cloud.ClassificaDuelli(Global.AnnoAttuale);
            // Expected order is by points, descending: Giulia88 with 500, then the renamed player
            // with 350. There is no entry for the old name and none for last year's 900.
            Assert.Equal(new[] { "Giulia88 500", "Anna B 350" }, classifica.Select(p => p.PlayerName + " " + p.PunteggioString));
            Assert.Equal("obiettivi-anna", (await _cloud.GetDuelloScoreById("42")).Obiettivi);
            // A robot's stats are not found by the player lookup, only by the local-player one on
            // the next line.
            Assert.Null(await _cloud.GetDuelloScore("Giulia88"));
            Assert.Equal(500, (await _cloud.GetDuelloScoreLocalPlayer("Giulia88")).Punti);
        }

        [Fact]
        public async Task DuelloScoreDelGiocatoreCreatoUnaVoltaDaChiamateInsieme()
        {
            Global.UserInfo = new InfoDevice("dev-3") { PlayerName = "carla", PlayerId = "77", PuntiClassifica = 220 };

            // Started together on the main thread, as the sign-in saves the objectives and the entry points.
            using (var looper = new MainLooper())
                await looper.Invoke(() => Task.WhenAll(Enumerable.Range(0, 3).Select(_ => _cloud.SetDuelloScore("carla", "obiettivi-carla"))));

            Assert.Single(await _cloud.ClassificaDuelli(Global.AnnoAttuale));
        }

        [Fact]
        public async Task CloudSeminatoConSettingsArtistiERobot()
        {
            // The folder is new and empty, so everything checked here must come from data the
            // service writes on its own first use.
            var settings = await _cloud.LetturaSettings();
            Assert.Equal("pop", settings.GenerePerDuello);
            Assert.True(settings.AdMob.BannerAbilitato);
            // The robot's wait range must not be inverted: the minimum must not exceed the
            // maximum.
            Assert.True(settings.SecondiAttesaMinPerLocalRobot <= settings.SecondiAttesaMaxPerLocalRobot);
            Assert.Contains(await _cloud.ElencoArtisti(Global.Country), a => a.Tipo == "italianiattuali");
            Assert.NotEmpty(await _cloud.ElencoLocalPlayer());
        }
    }
}
