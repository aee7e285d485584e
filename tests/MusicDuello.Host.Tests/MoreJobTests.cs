using System;
using System.IO;
using System.Linq;
using Xunit;

namespace MusicDuello.Host.Tests
{
    public partial class JobTests
    {
        [Fact]
        public void Game_AGenreGameRunsToItsEnd_ScoredSavedLocallyAndToTheCloudWithItsDetail()
        {
            _app.Host.Execute("tap imgModScelta");
            _app.Host.Execute("tap Pop");
            var screen = _app.Host.Execute("tap imgStartGame");
            var game = MusicDuello.App.GameModel;
            int n = game.NumTracceDaRiconoscere;
            for (int i = 1; i <= n; i++)
            {
                Assert.Contains($"Traccia {i} di {n}", screen);
                // The title of the track that played; the first answer is another title.
                var giusta = game.SceltaMultiplaList[game.TracciaCorretta].FullName;
                screen = _app.Host.Execute("tap sceltaMultiplaView" + (i == 1 ? (game.TracciaCorretta + 1) % 4 : game.TracciaCorretta));
                Assert.Contains(i == 1 ? "lblTestoCorretto: Label \"" + giusta + "\"" : "> ♪ playing raw/ok", screen);
                screen = i < n ? _app.Host.Execute("tap imgNextTrack") + _app.Host.Execute("wait 0.3") : _app.Host.Execute("wait 2");
            }
            Assert.Contains("lblRisultato: Label \"" + game.Punteggio + "\"", screen);
            Assert.True(game.Punteggio > 0);
            Assert.Contains(MusicDuello.App.ClassificaModel.ClassificheList["modscelta-pop"], p => p.Punteggio == game.Punteggio);
            Assert.Contains(Directory.GetFiles(Path.Combine(_app.Folder, "cloud"), "*", SearchOption.AllDirectories),
                f => File.ReadAllText(f).Contains("modscelta_pop") && File.ReadAllText(f).Contains(game.Punteggio.ToString()));
            var dettaglio = _app.Host.Execute("tap btnDettaglioPartita");
            Assert.Contains("=== DettaglioPartitaPage ===", dettaglio);
            Assert.Equal(n - 1, dettaglio.Split("CheckBox checked").Length - 1);
            BackToMenu();
        }
    }
}
