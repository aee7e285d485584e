/*
 * Runs the music catalogue service with its previews in a temp folder: each test initializes it,
 * stores the token in Global.MusicApiToken, then checks paging by genre, search by artist, or an
 * unknown genre.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MusicDuello.Common;
using MusicDuello.Droid.Services;
using Xunit;

namespace MusicDuello.Music.Tests
{
    public class MusicServiceTests
    {
        /// <summary>
        /// A static constructor runs before the first instance is built, so the variable is set
        /// before any MusicService is created.
        /// </summary>
        static MusicServiceTests()
        {
            Environment.SetEnvironmentVariable("MUSICCATALOG_PREVIEWS",
                Path.Combine(Path.GetTempPath(), "musicduello-music-tests"));
        }

        readonly MusicService _service = new MusicService();

        async Task Inizializza()
        {
            Global.MusicApiToken = await _service.Initialize();
        }

        [Fact]
        public async Task LastPageOfAGenreHoldsTheRestAndThenNothing()
        {
            await Inizializza();
            int totale = await _service.GetGenreTrackCount("pop", "IT");

            // Paging is by offset: with totale at 10, offset 8 returns the last two tracks and
            // offset 10 returns none.
            var ultime = await _service.SearchGenreTracks("pop", totale - 2, "IT");
            var oltre = await _service.SearchGenreTracks("pop", totale, "IT");

            Assert.Equal(2, ultime.Count);
            // Each track's MusicLink must be a preview file on disk.
            Assert.All(ultime, t => Assert.True(File.Exists(t.MusicLink)));
            Assert.Empty(oltre);
        }

        [Fact]
        public async Task ArtistTracksAreFoundByName()
        {
            await Inizializza();
            string artistId = await _service.SearchForArtistId("silvia rosa");

            var tracce = await _service.SearchArtistTracks(artistId, 0, "IT");

            // One page from offset 0 must hold every track the artist count reports.
            Assert.Equal(await _service.GetArtistTrackCount(artistId, "IT"), tracce.Count);
            Assert.All(tracce, t => Assert.Equal("Silvia Rosa", t.ArtistName));
            Assert.True(File.Exists(await _service.GetMusicPreview(tracce[0].Id)));
        }

        [Fact]
        public async Task UnknownGenreGivesNoTracks()
        {
            await Inizializza();

            // polka is not in the genre list, so its count is 0 and its search is empty.
            Assert.DoesNotContain((await _service.ElencoGeneri("IT")), g => g.Codice == "polka");
            Assert.Equal(0, await _service.GetGenreTrackCount("polka", "IT"));
            Assert.Empty(await _service.SearchGenreTracks("polka", 0, "IT"));
        }
    }
}
