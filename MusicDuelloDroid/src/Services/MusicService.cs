using MusicCatalog;
using MusicDuello.Common;
using MusicDuello.Common.Entities;
using MusicDuello.Common.Services;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MusicDuello.Droid.Services
{
    /// <summary>
    /// Client of the music catalogue. Initialize returns the access token that the callers keep in
    /// Global.MusicApiToken; every other call sends it. The searches take the start index of the
    /// page ("pagina", page × TraccePerPagina) and return up to TraccePerPagina tracks. An unknown
    /// genre or artist, or an empty text, gives no tracks, a count of 0 and no artist id.
    /// </summary>
    public class MusicService : IMusicService
    {
        CatalogClient _catalogo = new CatalogClient();

        public Task<string> Initialize()
        {
            return Task.FromResult(_catalogo.Authenticate());
        }

        public Task<int> GetGenericTrackCount(string partial, string regionCode)
        {
            return Task.FromResult(Conta(CatalogFilter.Text, partial, regionCode));
        }

        public Task<int> GetGenreTrackCount(string genre, string regionCode)
        {
            return Task.FromResult(Conta(CatalogFilter.Genre, genre, regionCode));
        }

        public Task<int> GetArtistTrackCount(string artistId, string regionCode)
        {
            return Task.FromResult(Conta(CatalogFilter.Artist, artistId, regionCode));
        }

        /// <summary>
        /// Id of the first artist found by name (an exact match comes first), null when none.
        /// </summary>
        public Task<string> SearchForArtistId(string artistName)
        {
            string id = null;
            try
            {
                id = _catalogo.Artists(Global.MusicApiToken, artistName).Select(a => a.Id).FirstOrDefault();
            }
            catch (CatalogException ex) when (ex.Status != 401)
            {
            }
            return Task.FromResult(id);
        }

        public Task<List<TrackEnt>> SearchGenericTracks(string partial, int pagina, string regionCode)
        {
            return Task.FromResult(Cerca(CatalogFilter.Text, partial, pagina, regionCode));
        }

        public Task<List<TrackEnt>> SearchGenreTracks(string genre, int pagina, string regionCode)
        {
            return Task.FromResult(Cerca(CatalogFilter.Genre, genre, pagina, regionCode));
        }

        public Task<List<TrackEnt>> SearchArtistTracks(string artistId, int pagina, string regionCode)
        {
            return Task.FromResult(Cerca(CatalogFilter.Artist, artistId, pagina, regionCode));
        }

        /// <summary>
        /// The catalogue's genres, all to be played from the catalogue (MixRadio).
        /// </summary>
        public Task<List<CodiceDescr>> ElencoGeneri(string regionCode)
        {
            var generi = _catalogo.Genres(Global.MusicApiToken, regionCode)
                .Select(g => new CodiceDescr(g.Id, g.Name) { MixRadio = true })
                .ToList();
            return Task.FromResult(generi);
        }

        /// <summary>
        /// Local path of the track's preview file, null for an unknown track.
        /// </summary>
        public Task<string> GetMusicPreview(string musicId)
        {
            string link = null;
            try
            {
                link = _catalogo.Track(Global.MusicApiToken, musicId).PreviewPath;
            }
            catch (CatalogException ex) when (ex.Status != 401)
            {
            }
            return Task.FromResult(link);
        }

        private int Conta(CatalogFilter filtro, string valore, string regionCode)
        {
            try
            {
                return _catalogo.Tracks(Global.MusicApiToken, filtro, valore, 0, 0, regionCode).Total;
            }
            catch (CatalogException ex) when (ex.Status != 401)
            {
                return 0;
            }
        }

        private List<TrackEnt> Cerca(CatalogFilter filtro, string valore, int pagina, string regionCode)
        {
            try
            {
                return _catalogo.Tracks(Global.MusicApiToken, filtro, valore, pagina, Global.TraccePerPagina, regionCode)
                    .Items.Select(t => new TrackEnt()
                    {
                        Id = t.Id,
                        TrackName = t.Title,
                        MusicLink = t.PreviewPath,
                        ArtistName = t.ArtistName
                    }).ToList();
            }
            catch (CatalogException ex) when (ex.Status != 401)
            {
                return new List<TrackEnt>();
            }
        }
    }
}
