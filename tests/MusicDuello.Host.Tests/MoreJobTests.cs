/*
 * More jobs on the same shared app, each driving a whole flow through host commands and then
 * checking the screen text along with the app's models, settings and cloud files. The helpers wait
 * for what the app loads in the background: MenuPronto pumps until the start data is in, WaitUntil
 * and WaitFor read the screen again until a condition holds, and Banner reads the banner grid of
 * the modal page on top. Several tests write settings or static values of the app directly to set
 * up a case, and the ad test puts them back in a finally block. Each test still ends on the main
 * menu.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MusicDuello.Common;
using Plugin.Settings;
using Xamarin.Forms;
using Xunit;

namespace MusicDuello.Host.Tests
{
    public partial class JobTests
    {
        /// <summary>The tiles that need the start's data react once it is read (as on a device while the app loads).</summary>
        private void MenuPronto()
        {
            // Pumps in 100 ms steps at most 50 times, so it waits up to about five seconds for
            // both flags and then carries on without failing.
            for (int i = 0; i < 50 && !(Global.ReteDatiDisponibile && Global.InfoInizialiRicevute); i++)
                _app.Host.Pump(100);
        }

        /// <summary>Looks again while the page says that the online ranking is loading (the cloud answers in the background).</summary>
        private string ClassificaCaricata(string screen)
            => screen.Contains(CaricamentoOnline) ? WaitUntil(s => !s.Contains(CaricamentoOnline), 10) : screen;

        /// <summary>
        /// The text the ranking page shows while the online list loads; ClassificaCaricata waits,
        /// with a limit of 10, until it is gone.
        /// </summary>
        private const string CaricamentoOnline = "Caricamento della classifica online";

        /// <summary>What the banner grid of the page on top holds.</summary>
        private static System.Collections.Generic.IList<View> Banner()
            => ((Grid)MusicDuello.App.Current.MainPage.Navigation.ModalStack.Last().FindByName("banner")).Children;

        [Fact]
        public void Game_AGenreGameRunsToItsEnd_ScoredSavedLocallyAndToTheCloudWithItsDetail()
        {
            // MenuPronto comes first because the tiles react only once the start data is read.
            MenuPronto();
            _app.Host.Execute("tap imgModScelta");
            _app.Host.Execute("tap Pop");
            var screen = _app.Host.Execute("tap imgStartGame");
            // GameModel is read after the start so it holds this game's tracks, and
            // NumTracceDaRiconoscere sets how many turns run.
            var game = MusicDuello.App.GameModel;
            int n = game.NumTracceDaRiconoscere;
            for (int i = 1; i <= n; i++)
            {
                Assert.Contains($"Traccia {i} di {n}", screen);
                // The title of the track that played; the first answer is another title.
                var giusta = game.SceltaMultiplaList[game.TracciaCorretta].FullName;
                // The first turn taps a wrong view: with the right one at index 3, (3 + 1) % 4
                // taps view 0. Every later turn taps the right one, so exactly n - 1 answers are
                // correct.
                screen = _app.Host.Execute("tap sceltaMultiplaView" + (i == 1 ? (game.TracciaCorretta + 1) % 4 : game.TracciaCorretta));
                // A wrong tap shows the right title in lblTestoCorretto, and a right tap plays
                // raw/ok.
                Assert.Contains(i == 1 ? "lblTestoCorretto: Label \"" + giusta + "\"" : "> ♪ playing raw/ok", screen);
                // The next turn comes half a second after the tap.
                screen = i < n ? _app.Host.Execute("tap imgNextTrack") + _app.Host.Execute("wait 0.5") : _app.Host.Execute("wait 2");
            }
            // The result label shows the final score, and the same score must be in the local
            // modscelta-pop ranking and in a cloud file that names modscelta_pop.
            Assert.Contains("lblRisultato: Label \"" + game.Punteggio + "\"", screen);
            Assert.True(game.Punteggio > 0);
            Assert.Contains(MusicDuello.App.ClassificaModel.ClassificheList["modscelta-pop"], p => p.Punteggio == game.Punteggio);
            Assert.Contains(Directory.GetFiles(Path.Combine(_app.Folder, "cloud"), "*", SearchOption.AllDirectories),
                f => File.ReadAllText(f).Contains("modscelta_pop") && File.ReadAllText(f).Contains(game.Punteggio.ToString()));
            var dettaglio = _app.Host.Execute("tap btnDettaglioPartita");
            Assert.Contains("=== DettaglioPartitaPage ===", dettaglio);
            // Splitting on the phrase gives one more piece than there are matches, so Length - 1
            // counts the checked rows: n - 1, since only the first answer was wrong.
            Assert.Equal(n - 1, dettaglio.Split("CheckBox checked").Length - 1);
            // One banner ad on a page, however often it appears (back on the game's board, past a dialog that may be on top).
            Assert.Single(Banner());
            // Up to three backs until the game's board shows again; the loop body is empty because
            // each test of the condition sends a back.
            for (int i = 0; i < 3 && !_app.Host.Execute("back").Contains("=== Game ==="); i++) { }
            Assert.Single(Banner());
            BackToMenu();
        }

        [Fact]
        public void Settings_TheSwitchesAndAGoodNameAreSavedAndTheBackgroundIsChosenOnItsPage()
        {
            var screen = _app.Host.Execute("tap imgImpostazioni");
            // A sign-in left by an earlier test shows a disconnect button, which is tapped first
            // to sign out.
            if (screen.Contains("btnDisconnettiFacebook"))
                screen = _app.Host.Execute("tap btnDisconnettiFacebook");
            foreach (var (sw, key) in new[] { ("swMusica", "musicaattiva"), ("swSuoni", "suoniattivi"), ("swSfidaGiornaliera", "sfidagiornaliera_abilitata"),
                                              ("swLocalizzazione", "localizzazione"), ("swSfidaTempo", "SfidaTempo_Enabled") })
            {
                // Each switch is tapped twice so it ends as it began, and the key it writes is
                // read after each tap.
                bool on = screen.Contains(sw + ": Switch on");
                Assert.Contains(sw + ": Switch " + (on ? "on" : "off"), screen);
                _app.Host.Execute("tap " + sw);
                // The default passed is the old state, so a key that was never written reads as
                // unchanged and fails the check; only a saved new value passes.
                Assert.Equal(!on, CrossSettings.Current.GetValueOrDefault(key, on));
                screen = _app.Host.Execute("tap " + sw);
                Assert.Equal(on, CrossSettings.Current.GetValueOrDefault(key, !on));
            }
            // Ten characters, long enough to pass where two were refused.
            _app.Host.Execute("type txtPlayerName Giocatore7");
            // The name is saved to the cloud before the alert shows.
            _app.Host.Execute("tap btnConfermaPlayerName");
            // WaitFor reads the screen again, with a limit of 10, until the dialog appears,
            // because the cloud save happens first.
            Assert.Contains("[dialog] ", WaitFor("[dialog] ", 10));
            _app.Host.Execute("answer Ok");
            Assert.Equal("Giocatore7", CrossSettings.Current.GetValueOrDefault("playername", ""));
            // The name must be in a file under the cloud's Device folder.
            Assert.Contains(Directory.GetFiles(Path.Combine(_app.Folder, "cloud", "Device")), f => File.ReadAllText(f).Contains("Giocatore7"));
            Assert.Contains("=== SceltaSfondoPage ===", _app.Host.Execute("tap btnScegliSfondo"));
            // Picking Natura saves the background and returns to the settings page.
            Assert.Contains("=== SettingsPage ===", _app.Host.Execute("tap Natura"));
            Assert.Equal("sfondo_natura.jpg", CrossSettings.Current.GetValueOrDefault("sfondogioco", ""));
            BackToMenu();
            // The menu's root page must carry the new background after going back; a page without
            // an image gives null through ?. and fails the check.
            Assert.Equal("sfondo_natura.jpg", ((FileImageSource)((NavigationPage)MusicDuello.App.Current.MainPage).RootPage.BackgroundImageSource)?.File);
        }

        [Fact]
        public void Rankings_LocalAndOnlineByModeAndGenre_TheGenrePickedOnItsPage()
        {
            // A rock score by voice of each kind, as a game leaves them.
            MusicDuello.App.ClassificaModel.AggiungiPunteggio("Locale1", 4321, DateTime.Now, "rock", "modvoce");
            // The cloud insert is waited for, so the score is in the cloud before the ranking
            // loads.
            Task.Run(() => Global.CloudService.InserisciScore("Rivale9", "modvoce_rock", 8765)).Wait();
            MenuPronto();
            // The tile grows for 300 ms before the page opens.
            _app.Host.Execute("tap imgClassifica");
            // Waiting one second covers the 300 ms growth of the tile.
            Assert.Contains("=== ClassificaPage ===", _app.Host.Execute("wait 1"));
            Assert.Contains("=== SceltaGenereClassificaPage ===", _app.Host.Execute("tap btnScegliGenere"));
            var sceltaGenere = _app.Host.Execute("tap Rock");
            // The chosen genre shows in brackets on the button.
            Assert.Contains("btnScegliGenere: Button [Rock]", sceltaGenere);
            // The page shows one list at a time. The screen that offers btnClassificheLocali is
            // taken as the local list, and tapping whichever of the two buttons is shown brings up
            // the other, so the order in which they come does not matter.
            var unaClassifica = ClassificaCaricata(_app.Host.Execute("tap btnVoce"));
            var altraClassifica = ClassificaCaricata(_app.Host.Execute(unaClassifica.Contains("btnClassificheLocali:") ? "tap btnClassificheLocali" : "tap btnClassificheRete"));
            var locale = unaClassifica.Contains("btnClassificheLocali:") ? unaClassifica : altraClassifica;
            var online = unaClassifica.Contains("btnClassificheLocali:") ? altraClassifica : unaClassifica;
            Assert.Contains("\"Locale1\"", locale);
            Assert.Contains("\"4321\"", locale);
            Assert.Contains("\"Rivale9\"", online);
            // The local player must not appear in the online list.
            Assert.DoesNotContain("\"Locale1\"", online);
            // The same genre by multiple choice has neither.
            Assert.DoesNotContain("\"Rivale9\"", ClassificaCaricata(_app.Host.Execute("tap btnScelta")));
            BackToMenu();
        }

        [Fact]
        public void Objectives_TheReachedAndTheLeftAndTheChallengeOfTheDay()
        {
            // The challenge of the day, made by the background job while the app sleeps.
            _app.Host.Execute("sleep");
            // These keys hold the day's challenge as the background job would write it: one game
            // of any kind within two hours, not yet reached, worth 250.
            var settings = CrossSettings.Current;
            settings.AddOrUpdateValue("sfidagiornaliera_key", "playanygame");
            settings.AddOrUpdateValue("sfidagiornaliera_occurs", 1);
            settings.AddOrUpdateValue("sfidagiornaliera_raggiunta", false);
            settings.AddOrUpdateValue("sfidagiornaliera_endtime", DateTime.Now.AddHours(2));
            settings.AddOrUpdateValue("sfidagiornaliera_bonustotale", 250);
            settings.AddOrUpdateValue("sfidagiornaliera_descrizione", "Gioca 1 partita entro 2 ore");
            _app.Host.Execute("resume");
            MenuPronto();
            // Two quick taps on the tile open the page once.
            var menu = ((NavigationPage)MusicDuello.App.Current.MainPage).CurrentPage;
            var tile = (View)menu.FindByName("imgObiettivi");
            var tap = tile.GestureRecognizers.OfType<TapGestureRecognizer>().Single();
            // Both taps are posted in one callback on the main looper, so the second arrives
            // before the first can open the page; a single modal page shows the second was
            // ignored.
            new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() => { tap.SendTapped(tile); tap.SendTapped(tile); });
            var screen = _app.Host.Execute("wait 1");
            Assert.Single(menu.Navigation.ModalStack);
            Assert.Contains("tabs: [Obiettivi] Sfida giornaliera", screen);
            // Only the text before the challenge tab belongs to the objectives list.
            var obiettivi = screen.Substring(0, screen.IndexOf("tabSfidaGiornaliera"));
            int raggiunti = MusicDuello.App.ObiettiviGioco.ContaObiettivi();
            // Checked rows must match the reached count from ContaObiettivi, and unchecked rows
            // the rest of ObiettiviList.
            Assert.Equal(raggiunti, obiettivi.Split("CheckBox checked").Length - 1);
            Assert.Equal(MusicDuello.App.ObiettiviGioco.ObiettiviList.Count - raggiunti, obiettivi.Split("CheckBox unchecked").Length - 1);
            var sfida = _app.Host.Execute("tap Sfida giornaliera");
            Assert.Contains("tabs: Obiettivi [Sfida giornaliera]", sfida);
            Assert.Contains("lblSfidaGiornaliera: Label \"Gioca 1 partita entro 2 ore\"", sfida);
            Assert.Contains("Label \"250\"", sfida);
            BackToMenu();
        }

        [Fact]
        public void Sound_ANewSoundOrPreviewReleasesThePlayerBeforeIt()
        {
            // Android.Media.MediaPlayer.Playing lists what is playing now, so counts are taken
            // against this baseline.
            var suoni = Global.CreateService.MediaService();
            int errori = Android.Media.MediaPlayer.Playing.Count(p => p == "raw/error");
            // Two creations of the same sound: only one more raw/error playing means the second
            // released the first.
            suoni.CreateAudioFromResource("error");
            suoni.CreateAudioFromResource("error");
            Assert.Equal(errori + 1, Android.Media.MediaPlayer.Playing.Count(p => p == "raw/error"));
            var anteprima = Path.Combine(_app.Folder, "anteprima.wav");
            // An empty file is enough to give the preview a path that exists.
            File.WriteAllText(anteprima, "");
            suoni.CreateAudioFromUrl(anteprima);
            // The pumps let each preview get ready before the next step.
            _app.Host.Pump(200);
            suoni.PlayAudio();
            // A second preview from the same path releases the one playing, and at the end neither
            // the preview nor the error sound is still playing.
            suoni.CreateAudioFromUrl(anteprima);
            _app.Host.Pump(200);
            Assert.DoesNotContain("anteprima.wav", Android.Media.MediaPlayer.Playing);
            Assert.Equal(errori, Android.Media.MediaPlayer.Playing.Count(p => p == "raw/error"));
        }

        [Fact]
        public void Ads_TheGoogleInterstitialSaysWhenItHasShown()
        {
            // Load, pump so the ad is ready, then Show; the ad appears as a dialog, and closing it
            // must raise AdVideoCompleted.
            var interstitial = new MusicDuello.Droid.AdMob.AdmobInterstitial();
            bool mostrato = false;
            interstitial.AdVideoCompleted += (s, e) => mostrato = true;
            interstitial.Load("google-is");
            _app.Host.Pump(200);
            interstitial.Show();
            Assert.Contains("[dialog] (interstitial ad google-is)", _app.Host.Execute("wait 0.2"));
            _app.Host.Execute("answer Close");
            Assert.True(mostrato);
        }

        [Fact]
        public void Ads_BannersOnThePages_TheInterstitialWithItsDialog_AndPointsBackAfterAClick()
        {
            // The cloud's ad and track settings and two globals are saved here and restored in the
            // finally block, so later tests see them as they were.
            var adMob = Global.GlobalSettings.AdMob;
            var (ogni, avviso, tracce) = (adMob.InterstitialOgniNumPartite, adMob.AvvisoInterstitialDopoNumPartite, Global.GlobalSettings.NumTracceDaRiconoscerePerGenere);
            // The cloud's settings as they could come: an interstitial after each game, its dialog
            // from the first; one track a game. An Italian player past the first run.
            (adMob.InterstitialOgniNumPartite, adMob.AvvisoInterstitialDopoNumPartite, Global.GlobalSettings.NumTracceDaRiconoscerePerGenere) = (1, 1, 1);
            var (lingua, esecuzioni) = (Global.TwoLetterLanguage, Global.NumeroEsecuzioniApp);
            (Global.TwoLetterLanguage, Global.NumeroEsecuzioniApp) = ("it", 2);
            try
            {
                MenuPronto();
                // The page's banner through the renderer of the SDK the settings choose.
                foreach (var (tipo, renderer) in new[] { (Global.TipoBannerEnum.Hms, typeof(MusicDuello.Droid.BannerAdViewRenderer)),
                                                         (Global.TipoBannerEnum.GoogleServices, typeof(MusicDuello.Droid.CustomAdViewRenderer)) })
                {
                    // TipoBanner picks the banner renderer: Hms gives BannerAdViewRenderer and
                    // GoogleServices gives CustomAdViewRenderer, checked on the last child of the
                    // banner grid.
                    Global.TipoBanner = tipo;
                    Assert.Contains("=== GeneriPage ===", _app.Host.Execute("tap imgModScelta"));
                    var generi = (Page)MusicDuello.App.Current.MainPage.Navigation.ModalStack.Last();
                    Assert.IsType(renderer, Xamarin.Forms.Platform.Android.Platform.GetRenderer(((Grid)generi.FindByName("banner")).Children.Last()));
                    // Only the first pass goes back; the second pass leaves the genres page open
                    // so that Pop can be tapped.
                    if (tipo == Global.TipoBannerEnum.Hms)
                    {
                        Assert.IsType<MusicDuello.Droid.AdMob.AdHMSIntService>(Global.CreateService.MonetizeServices());
                        _app.Host.Execute("back");
                    }
                }
                // Entering a game after one played shows the ad dialog and the interstitial over it.
                var dialoghi = _app.Host.Execute("tap Pop");
                // With both ad counts at 1, the dialog comes only once a game has been played in
                // this app.
                if (!dialoghi.Contains("=== AdDialogActivity ==="))
                {
                    // No game played yet in this app: one, then the next.
                    _app.Host.Execute("tap imgStartGame");
                    // One track per game, so one right tap ends it, and the result screen with
                    // btnMainMenu shows after 2 seconds.
                    _app.Host.Execute("tap sceltaMultiplaView" + MusicDuello.App.GameModel.TracciaCorretta);
                    Assert.Contains("btnMainMenu", _app.Host.Execute("wait 2"));
                    _app.Host.Execute("back");
                    dialoghi = _app.Host.Execute("tap Pop");
                }
                Assert.Contains("=== AdDialogActivity ===", dialoghi);
                Assert.Contains("[dialog] Music Duello: ", dialoghi);
                Assert.Contains("[dialog] (interstitial ad " + adMob.AdSpaceIS + ")", dialoghi);
                int punti = Global.UserInfo.PuntiClassifica;
                // Click takes the player to the ad, resume brings the app back, and Ok closes the
                // ad dialog.
                _app.Host.Execute("answer Click");
                _app.Host.Execute("resume");
                // Back in the app, the ad dialog closes: the points for the click come back.
                var ritorno = _app.Host.Execute("answer Ok");
                Assert.Contains("Toast: Grazie! Hai guadagnato " + adMob.NumPuntiClickInterstitial + " punti", ritorno);
                // PuntiClassifica must grow by exactly NumPuntiClickInterstitial.
                Assert.Equal(punti + adMob.NumPuntiClickInterstitial, Global.UserInfo.PuntiClassifica);
            }
            finally
            {
                (adMob.InterstitialOgniNumPartite, adMob.AvvisoInterstitialDopoNumPartite, Global.GlobalSettings.NumTracceDaRiconoscerePerGenere) = (ogni, avviso, tracce);
                (Global.TwoLetterLanguage, Global.NumeroEsecuzioniApp) = (lingua, esecuzioni);
                // TipoBanner is set to GoogleServices, the second type tried above.
                Global.TipoBanner = Global.TipoBannerEnum.GoogleServices;
                BackToMenu();
            }
        }
    }
}
