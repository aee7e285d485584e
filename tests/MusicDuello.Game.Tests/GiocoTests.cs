/*
 * Tests for the game's view models and logic, run against a prepared in-memory environment
 * (`Ambiente`) whose fake cloud, storage, music and speech services each test sets up and then
 * inspects. The tests cover single games answered by choice or by voice, score values, objectives
 * saved in settings, player-name checks, local boards and the robot opponent. `Ambiente.Prepara`
 * runs in the constructor, so xUnit calls it before every test, and each test starts from fresh
 * fakes and settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MusicDuello.Common;
using MusicDuello.Common.Entities;
using MusicDuello.ViewModels;
using MusicDuello.Views;
using Plugin.Settings;
using Xunit;

namespace MusicDuello.Game.Tests
{
    public class GiocoTests
    {
        public GiocoTests()
        {
            // Runs once per test, because xUnit builds a new instance for each one, so what one
            // test changes does not carry into the next.
            Ambiente.Prepara();
        }

        [Fact]
        public async Task PartitaSingola_RispostaGiustaPuntiSbagliataNo_FineConPunteggioSalvato()
        {
            var gioco = new GameViewModel();
            // Sets the game to play by genre before `InizializzaGame`, which is what makes the
            // start button visible.
            gioco.ImpostaGioco(TipoGiocoEnum.PerGenere, Global.Generi[0], null);
            await gioco.InizializzaGame();
            Assert.True(gioco.StartGameIsVisible);

            await gioco.NuovaPartita();
            Assert.True(gioco.SceltaMultiplaListIsVisible);
            // Checks that the four choices have four different track names, so the wrong answer
            // picked below really is a different track.
            Assert.Equal(4, gioco.SceltaMultiplaList.Select(s => s.TrackName).Distinct().Count());
            // This index is always different from the right one and stays within 0 to 3: for
            // example, a right index of 3 gives (3 + 1) % 4 = 0.
            int sbagliata = (gioco.TracciaCorretta + 1) % 4;
            await gioco.VerificaSceltaMultipla(sbagliata);
            Assert.Equal(0, gioco.Punteggio);
            Assert.True(gioco.SmileTristeIsVisible);
            // After a wrong answer, the right track's full name is shown.
            Assert.Equal(gioco.SceltaMultiplaList[gioco.TracciaCorretta].FullName, gioco.TestoCorretto);
            // A second answer to the same turn is ignored.
            await gioco.VerificaSceltaMultipla(gioco.TracciaCorretta);
            Assert.Equal(0, gioco.Punteggio);

            // With the game's turn count here, the second turn is the last one, so answering it
            // ends the game.
            await gioco.NextTrack(0);
            await gioco.VerificaSceltaMultipla(gioco.TracciaCorretta);
            // The range is the lowest and highest score one answer can give, so the test does not
            // depend on how fast it runs.
            Assert.InRange(gioco.Punteggio, 2000, 12000);
            Assert.Equal(1, gioco.TracceIndovinate);

            // The last turn closes the game: board, cloud board, match detail.
            Assert.True(gioco.RisultatoGiocoIsVisible);
            // The cloud board gets exactly one entry, under the key for choice mode in this genre,
            // holding the final score.
            Assert.Equal(new[] { "modscelta_pop=" + gioco.Punteggio }, Ambiente.Cloud.Punteggi);
            // There is one detail row per turn, in the order played: the first turn was answered
            // wrong and the second right.
            Assert.Equal(new[] { false, true }, gioco.DettaglioPartitaList.Select(d => d.TracciaIndovinata));
        }

        [Fact]
        public async Task PartitaSingola_UnaTracciaGiaSuonataNonTornaNellaStessaPartita()
        {
            // Five tracks on the page, five turns a game.
            Ambiente.Create.Music.NumeroTracce = 5;
            // There are exactly as many tracks on the page as turns, so any repeated track would
            // leave fewer than five distinct names.
            Global.GlobalSettings.NumTracceDaRiconoscerePerGenere = 5;
            var gioco = new GameViewModel();
            gioco.ImpostaGioco(TipoGiocoEnum.PerGenere, Global.Generi[0], null);
            await gioco.InizializzaGame();
            await gioco.NuovaPartita();
            // Runs four answered turns, each followed by `NextTrack`; the fifth answer is outside
            // the loop because it ends the game.
            for (int turno = 1; turno < 5; turno++)
            {
                await gioco.VerificaSceltaMultipla(gioco.TracciaCorretta);
                await gioco.NextTrack(0);
            }
            await gioco.VerificaSceltaMultipla(gioco.TracciaCorretta);

            Assert.Equal(5, gioco.DettaglioPartitaList.Select(d => d.TrackName).Distinct().Count());
        }

        [Fact]
        public void Punteggio_PiuVeloceValeDiPiu_CinquantaDimezza()
        {
            // At 3.25 s an answer is worth 8750. Setting the flag halves that to 4375, and a 14 s
            // answer gets the 2000 floor seen in the range checks above.
            Assert.Equal(8750, GameViewModel.PuntiRisposta(TimeSpan.FromMilliseconds(3250), false));
            Assert.Equal(4375, GameViewModel.PuntiRisposta(TimeSpan.FromMilliseconds(3250), true));
            Assert.Equal(2000, GameViewModel.PuntiRisposta(TimeSpan.FromSeconds(14), false));
        }

        [Fact]
        public async Task PartitaVocale_TitoloDettoIndovina()
        {
            var gioco = new GameViewModel();
            gioco.ImpostaGioco(TipoGiocoEnum.PerGenere, Global.Generi[1], null);
            // The mode is set after `ImpostaGioco` and before `InizializzaGame`, so voice mode
            // replaces the choice list on screen.
            gioco.ModalitaGioco = ModalitaGiocoEnum.PerGenereMusicaleVoce;
            await gioco.InizializzaGame();
            await gioco.NuovaPartita();
            Assert.True(gioco.RiconoscimentoVocaleIsVisible);
            Assert.False(gioco.SceltaMultiplaListIsVisible);

            // The fake recognizer hears the right title in capitals with a trailing "!", which
            // checks that case and punctuation do not matter in the match.
            Ambiente.Create.Speech.Risposta = gioco.SceltaMultiplaList[gioco.TracciaCorretta].TrackName.ToUpper() + "!";
            gioco.RiconosciTrack();
            Assert.InRange(gioco.Punteggio, 2000, 12000);
            Assert.True(gioco.SmileFeliceIsVisible);
        }

        [Fact]
        public void RispostaVocale_TitoloSenzaAggiunteArtistaNonBasta()
        {
            // This title matches even with different case, no apostrophe and no bracketed suffix.
            // The artist's name alone gives the artist result, and an empty answer gives an error.
            Assert.Equal(ComparazioneEnum.BranoIndovinato, GameViewModel.ConfrontaRisposta("Sweet child o mine!", "Sweet Child O' Mine (Remastered)", "Guns N' Roses"));
            Assert.Equal(ComparazioneEnum.ArtistaIndovinato, GameViewModel.ConfrontaRisposta("guns n roses", "Sweet Child O' Mine", "Guns N' Roses"));
            Assert.Equal(ComparazioneEnum.Errore, GameViewModel.ConfrontaRisposta("", "Sweet Child O' Mine", "Guns N' Roses"));
        }

        [Fact]
        public void Obiettivi_DuelloVintoSbloccaSoloLeSoglieRaggiunte_StringaUnita()
        {
            var obiettivi = App.ObiettiviGioco;
            // Returns how many objectives this call newly reached. Here two are reached, their
            // points raise the player's ranking points to 400, and their codes are saved to
            // settings in the order they were reached.
            int nuovi = obiettivi.ControllaObiettivoPartita(Caratteristiche.DuelloUnoVsUno, 3, 5, null, 3, 3, 50000);

            var raggiunti = obiettivi.ObiettiviList.Raggiunti.Select(o => o.Codice).ToList();
            Assert.Equal(new[] { "rompighiaccioduello", "duellanteprovetto" }, raggiunti);
            Assert.Equal(2, nuovi);
            Assert.Equal(400, Global.UserInfo.PuntiClassifica);
            Assert.Equal("rompighiaccioduello;duellanteprovetto", CrossSettings.Current.GetValueOrDefault("obiettivi", ""));
            // Reached once only (points back to 0, so no ranking step is reached either).
            Global.UserInfo.PuntiClassifica = 0;
            // Objectives that were already reached are not counted again, so the same duel gives
            // 0.
            Assert.Equal(0, obiettivi.ControllaObiettivoPartita(Caratteristiche.DuelloUnoVsUno, 3, 5, null, 3, 3, 50000));

            // The merge keeps the first list's order and adds only the codes that are new from the
            // second, so "cecchino" appears once.
            Assert.Equal("private;cecchino;paperone", obiettivi.UnisciObiettivi("private;cecchino", "cecchino;paperone"));
            // The test expects that loading an empty list leaves the reached objectives as they
            // are, and that loading "private" adds a third.
            obiettivi.CaricaObiettivi("");
            obiettivi.CaricaObiettivi("private");
            Assert.Equal(3, obiettivi.ContaObiettivi());
        }

        [Fact]
        public void Obiettivi_QuelliSalvatiRestanoDopoIlRiavvio_DuelloPersoContaComePrimoDuello()
        {
            // An earlier run reached the first game's objective; the app starts again.
            CrossSettings.Current.AddOrUpdateValue("obiettivi", "rompighiaccio");
            // A new instance reads the saved codes from settings, so an objective reached in an
            // earlier run is already marked.
            var obiettivi = new MusicDuello.Logica.Obiettivi();
            Assert.True(obiettivi.ObiettiviList.Single(o => o.Codice == "rompighiaccio").Raggiunto);
            // The first-game objective is already reached, so a single game adds nothing and gives
            // no points.
            Assert.Equal(0, obiettivi.ControllaObiettivoPartita(Caratteristiche.PerGenereScelta, 1000, 0, Global.Generi[0]));
            Assert.Equal(0, Global.UserInfo.PuntiClassifica);

            // A lost duel is the first duel played, saved beside the earlier objective; a drawn one then reaches
            // its own, and the 200 points of the first make the first ranking step.
            Assert.Equal(1, obiettivi.ControllaObiettivoPartita(Caratteristiche.SconfittaDuello, 0, 5, null, 1, 0, 30000));
            Assert.Equal("rompighiaccio;rompighiaccioduello", CrossSettings.Current.GetValueOrDefault("obiettivi", ""));
            // The saved string grows by appending each time: the drawn duel adds its own
            // objective, plus a ranking step that the points reached so far unlock.
            Assert.Equal(2, obiettivi.ControllaObiettivoPartita(Caratteristiche.DuelloUnoVsUnoPareggiato, 0, 5, null, 2, 0, 30000));
            Assert.Equal("rompighiaccio;rompighiaccioduello;migliorabile;scalatoreprovetto", CrossSettings.Current.GetValueOrDefault("obiettivi", ""));
        }

        [Fact]
        public void NomeGiocatore_VuotoCortoCaratteriParoleBloccateRifiutati()
        {
            var settings = new SettingsViewModel();
            // The view is set before `Inizializza`.
            settings.View = new SettingsPage();
            settings.Inizializza();

            // Rejected names: empty, too short at five letters, one with an underscore, and one
            // holding a blocked word. None of them reaches the cloud.
            foreach (var nome in new[] { "", "Mario", "Mario_88", "ilfuckmaster" })
            {
                settings.PlayerName = nome;
                settings.ConfermaPlayerName();
            }
            Assert.Empty(Ambiente.Cloud.DeviceSalvati);

            // A dot is allowed. The accepted name is saved to the cloud once and to the
            // "playername" setting.
            settings.PlayerName = "Mario.88";
            settings.ConfermaPlayerName();
            Assert.Equal("Mario.88", Assert.Single(Ambiente.Cloud.DeviceSalvati).PlayerName);
            Assert.Equal("Mario.88", CrossSettings.Current.GetValueOrDefault("playername", ""));
        }

        [Fact]
        public async Task ClassificaLocale_UnisceAiSalvatiEOrdinaDalMigliore()
        {
            var salvate = new Dictionary<string, List<PunteggioItem>>
            {
                { "modscelta-pop", new List<PunteggioItem> { new PunteggioItem { PlayerName = "Vecchio", Punteggio = 5000 } } }
            };
            // Gives the fake storage a saved board, which `CaricaClassificheDaLocale` reads before
            // the new scores are added.
            Ambiente.Create.Storage.Dati["ClassificheLocali"] = salvate;
            var classifica = new ClassificaViewModel();
            await classifica.CaricaClassificheDaLocale();

            classifica.AggiungiPunteggio("Primo", 9000, DateTime.Now, "pop", "modscelta");
            classifica.AggiungiPunteggio("Terzo", 1000, DateTime.Now, "pop", "modscelta");
            classifica.AggiungiPunteggio("Voce", 7000, DateTime.Now, "pop", "modvoce");
            // Boards are keyed as mode-genre, so the voice score goes into its own board and does
            // not appear in the choice board shown here.
            classifica.VisualizzaClassificheLocali();

            var righe = classifica.ClassificaSingola;
            // The board shown always has ten rows. It is sorted best first, and rows with no score
            // read "<Empty>".
            Assert.Equal(10, righe.Count);
            Assert.Equal(new[] { "Primo", "Vecchio", "Terzo", "<Empty>" }, righe.Take(4).Select(r => r.PlayerName));
            Assert.Equal("1)", righe[0].Progressivo);
            var salvato = (Dictionary<string, List<PunteggioItem>>)Ambiente.Create.Storage.Dati["ClassificheLocali"];
            // Adding scores writes the whole set back to storage: the saved entry plus two new
            // ones in choice mode, and one in voice mode.
            Assert.Equal(3, salvato["modscelta-pop"].Count);
            Assert.Single(salvato["modvoce-pop"]);
            // The best score of all, whenever it was saved.
            Assert.Equal(9000, classifica.PunteggioMassimo());

            // The online board, then the local one again: the local board shows.
            classifica.VisualizzaClassificheRete();
            // Switching to the online board and back must leave the local list visible again.
            classifica.VisualizzaClassificheLocali();
            Assert.True(classifica.ClassificaSingolaIsVisible);
        }

        [Fact]
        public async Task Robot_FermatoDaResetNonRispondePiuEIlSuccessivoNonEVuoto()
        {
            var robot = new DuelloLocalRobotViewModel();
            // Only the home side of the match is filled in, as when a player is waiting for an
            // opponent.
            var partita = new DuelloOnLine { Guid = "g1", PlayerIdHome = "dev1", PlayerNameHome = "Giocatore1", MatchStatusHome = "startup" };
            // Each new match rolls whether the last robot is used again (4 times in 10).
            for (int i = 0; i < 10; i++)
            {
                await robot.InizializzaRobot(partita);
                // The robot's match takes the player's id with "_lr" appended, whether a new robot
                // is drawn or the last one is reused.
                Assert.Equal("dev1_lr", robot.PartitaRobot.PlayerIdHome);
                robot.Reset();
                // The duel was left before the robot answered: its answer is not given.
                await robot.AttendiRiconoscimentoRobot(10);
            }
        }

        [Fact]
        public async Task Robot_UnDuelloContaPerIlRobotUnaVoltaESoloSeLHaGiocato()
        {
            // The robot waits 3 to 4 seconds. The countdown poll below allows up to 5 s (50 × 100
            // ms), which leaves a margin.
            Global.GlobalSettings.SecondiAttesaMinPerLocalRobot = 3;
            Global.GlobalSettings.SecondiAttesaMaxPerLocalRobot = 4;
            var duello = new DuelloViewModel { Genere = Global.Generi[0] };

            // A private duel, which the robot never takes over, left with Reset.
            await IniziaConRobotCheSalva(duello, true);
            duello.Reset();
            // The private duel never read robot stats, so Reset saves nothing.
            Assert.Empty(Ambiente.Cloud.RobotSalvati);

            // A public duel that nobody joins: the robot takes it over, then the duel is left and
            // Reset again, as by "Nuova partita" and leaving the page.
            await IniziaConRobotCheSalva(duello, false);
            // Polls every 100 ms, up to 50 times, until the robot has joined and the countdown
            // shows.
            for (int i = 0; i < 50 && !duello.ContatoreInizioGaraIsVisible; i++)
                await Task.Delay(100);
            Assert.True(duello.ContatoreInizioGaraIsVisible);
            duello.Reset();
            // After three resets, exactly one save for this robot is expected: it counts once,
            // however many times the duel is left.
            duello.Reset(false);
            duello.Reset();
            Assert.Equal(new[] { "Giulia88" }, Ambiente.Cloud.RobotSalvati);
        }

        /// <summary>
        /// Starts duels until the robot drawn for one is a Facebook player, the only kind whose
        /// stats are saved (half the draws give a "Player" name instead).
        /// </summary>
        static async Task IniziaConRobotCheSalva(DuelloViewModel duello, bool privata)
        {
            while (true)
            {
                // Each attempt starts from a reset duel, so a robot drawn in the last attempt is
                // dropped.
                duello.Reset();
                // A search still running stops on its next poll.
                await Task.Delay(600);
                // Counts the cloud's robot reads before starting. A read that grows this count
                // after `PlayGame` marks a robot whose stats will be saved.
                int letti = Ambiente.Cloud.RobotLetti.Count;
                duello.Inizializza();
                duello.PartitaPrivata = privata;
                duello.RichiestaChiavePrivata = "";
                duello.PlayGame();
                if (Ambiente.Cloud.RobotLetti.Count > letti)
                    return;
            }
        }
    }
}
