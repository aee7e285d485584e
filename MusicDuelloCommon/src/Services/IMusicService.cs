/*
 * Async music catalogue: setup, track counts and paged track searches, artist id lookup, genre
 * list and preview link.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MusicDuello.Common.Entities;

namespace MusicDuello.Common.Services
{
    public interface IMusicService
    {
        Task<string> Initialize();

        /// <summary>
        /// Each count method pairs with the paged search that has the same filter, so callers can
        /// size page ranges.
        /// </summary>
        Task<int> GetGenericTrackCount(string partial,string regionCode);

        Task<int> GetGenreTrackCount(string genre, string regionCode);

        Task<int> GetArtistTrackCount(string artistId, string regionCode);

        Task<string> SearchForArtistId(string artistName);

        Task<List<TrackEnt>> SearchGenericTracks(string partial, int pagina, string regionCode);

        Task<List<TrackEnt>> SearchGenreTracks(string genre, int pagina, string regionCode);

        Task<List<TrackEnt>> SearchArtistTracks(string artistId, int pagina, string regionCode);

        Task<List<CodiceDescr>> ElencoGeneri(string regionCode);

        /// <summary>
        /// Gets a preview for the given music id as a string.
        /// </summary>
        Task<string> GetMusicPreview(string musicId);
    }
}
