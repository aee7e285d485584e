// Stands in for the online music catalogue API (no longer online): a small working replacement
// over the embedded catalogue.json. It issues access tokens and answers genre listings, track
// search, count and paging by genre, artist and text, and track look-ups; each track's preview is
// a short silent WAV file written once to a local folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace MusicCatalog
{
    public class CatalogClient
    {
        static readonly Lazy<CatalogFile> _catalogue = new Lazy<CatalogFile>(Load);
        static readonly HashSet<string> _tokens = new HashSet<string>();

        /// <summary>
        /// Folder of the preview files: MUSICCATALOG_PREVIEWS when set, else "MusicCatalog" in the
        /// user's local data folder (the temp folder when there is none).
        /// </summary>
        public static string PreviewFolder
        {
            get
            {
                var folder = Environment.GetEnvironmentVariable("MUSICCATALOG_PREVIEWS");
                if (!string.IsNullOrEmpty(folder))
                    return folder;
                var root = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                if (string.IsNullOrEmpty(root))
                    root = Path.GetTempPath();
                return Path.Combine(root, "MusicCatalog");
            }
        }

        /// <summary>Issues a new access token; every other call requires one.</summary>
        public string Authenticate()
        {
            var token = Guid.NewGuid().ToString("N");
            lock (_tokens)
                _tokens.Add(token);
            return token;
        }

        public List<CatalogGenre> Genres(string token, string regionCode)
        {
            CheckToken(token);
            return _catalogue.Value.Genres.ToList();
        }

        /// <summary>Artists whose name contains the text, exact matches first.</summary>
        public List<CatalogArtist> Artists(string token, string name)
        {
            CheckToken(token);
            if (string.IsNullOrWhiteSpace(name))
                throw new CatalogException(400, "Missing artist name");
            var text = name.Trim();
            return _catalogue.Value.Artists
                .Where(a => Contains(a.Name, text))
                .OrderBy(a => string.Equals(a.Name, text, StringComparison.OrdinalIgnoreCase) ? 0 : 1)
                .ToList();
        }

        /// <summary>
        /// One page of the tracks matching the filter: a genre id, an artist id or a text found in
        /// the title or artist name. itemsPerPage 0 gives only the total. A genre's listing takes
        /// its artists in turn (first track of each, then the second, ...).
        /// </summary>
        public CatalogPage Tracks(string token, CatalogFilter filter, string value, int startIndex, int itemsPerPage, string regionCode)
        {
            CheckToken(token);
            if (string.IsNullOrWhiteSpace(value) || startIndex < 0 || itemsPerPage < 0)
                throw new CatalogException(400, "Bad request");

            var catalogue = _catalogue.Value;
            List<CatalogTrack> matches;
            switch (filter)
            {
                case CatalogFilter.Genre:
                    if (!catalogue.Genres.Any(g => g.Id == value))
                        throw new CatalogException(404, "Unknown genre " + value);
                    matches = catalogue.Artists.Where(a => a.Genre == value)
                        .SelectMany((a, ordine) => a.Tracks.Select((t, i) => new { t, i, ordine }))
                        .OrderBy(x => x.i).ThenBy(x => x.ordine)
                        .Select(x => x.t).ToList();
                    break;
                case CatalogFilter.Artist:
                    var artist = catalogue.Artists.FirstOrDefault(a => a.Id == value);
                    if (artist == null)
                        throw new CatalogException(404, "Unknown artist " + value);
                    matches = artist.Tracks.ToList();
                    break;
                default:
                    var text = value.Trim();
                    matches = catalogue.Artists.SelectMany(a => a.Tracks)
                        .Where(t => Contains(t.Title, text) || Contains(t.ArtistName, text)).ToList();
                    break;
            }

            return new CatalogPage
            {
                Total = matches.Count,
                StartIndex = startIndex,
                Items = matches.Skip(startIndex).Take(itemsPerPage).ToList()
            };
        }

        public CatalogTrack Track(string token, string trackId)
        {
            CheckToken(token);
            var track = _catalogue.Value.Artists.SelectMany(a => a.Tracks).FirstOrDefault(t => t.Id == trackId);
            if (track == null)
                throw new CatalogException(404, "Unknown track " + trackId);
            return track;
        }

        static void CheckToken(string token)
        {
            lock (_tokens)
            {
                if (token == null || !_tokens.Contains(token))
                    throw new CatalogException(401, "Missing or invalid access token");
            }
        }

        static bool Contains(string s, string text)
        {
            return s != null && s.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        static CatalogFile Load()
        {
            CatalogFile catalogue;
            using (var stream = typeof(CatalogClient).Assembly.GetManifestResourceStream("MusicCatalog.catalogue.json"))
            using (var reader = new StreamReader(stream))
                catalogue = JsonConvert.DeserializeObject<CatalogFile>(reader.ReadToEnd());

            var preview = WritePreview(catalogue.Preview);
            foreach (var artist in catalogue.Artists)
                foreach (var track in artist.Tracks)
                {
                    track.ArtistId = artist.Id;
                    track.ArtistName = artist.Name;
                    track.Genre = artist.Genre;
                    track.PreviewPath = preview;
                }
            return catalogue;
        }

        /// <summary>
        /// Writes the shared preview, one second of silence (8 kHz, 8-bit mono PCM WAV), unless it
        /// is there already. It is written under a temporary name and then moved, so several
        /// processes can share the folder.
        /// </summary>
        static string WritePreview(string fileName)
        {
            var folder = PreviewFolder;
            var path = Path.GetFullPath(Path.Combine(folder, fileName));
            if (File.Exists(path))
                return path;

            Directory.CreateDirectory(folder);
            const int rate = 8000;
            var temp = path + "." + Guid.NewGuid().ToString("N") + ".tmp";
            using (var writer = new BinaryWriter(File.Create(temp)))
            {
                writer.Write("RIFF".ToCharArray());
                writer.Write(36 + rate);
                writer.Write("WAVEfmt ".ToCharArray());
                writer.Write(16);
                writer.Write((short)1);     // PCM
                writer.Write((short)1);     // mono
                writer.Write(rate);         // sample rate
                writer.Write(rate);         // bytes per second
                writer.Write((short)1);     // block align
                writer.Write((short)8);     // bits per sample
                writer.Write("data".ToCharArray());
                writer.Write(rate);
                for (int i = 0; i < rate; i++)
                    writer.Write((byte)0x80);   // silence in 8-bit PCM
            }
            try
            {
                File.Move(temp, path);
            }
            catch (IOException)
            {
                // another process wrote it first
                File.Delete(temp);
            }
            return path;
        }
    }
}
