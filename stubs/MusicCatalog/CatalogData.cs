// Stands in for the online music catalogue API (no longer online): the records it serves
// (genres, artists, tracks), read from the catalogue.json data file embedded in this assembly.
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MusicCatalog
{
    public class CatalogGenre
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
    }

    public class CatalogArtist
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("genre")] public string Genre { get; set; }
        [JsonProperty("tracks")] public List<CatalogTrack> Tracks { get; set; } = new List<CatalogTrack>();
    }

    public class CatalogTrack
    {
        [JsonProperty("id")] public string Id { get; set; }
        [JsonProperty("title")] public string Title { get; set; }

        // Filled in from the track's artist when the catalogue is loaded.
        [JsonIgnore] public string ArtistId { get; set; }
        [JsonIgnore] public string ArtistName { get; set; }
        [JsonIgnore] public string Genre { get; set; }
        /// <summary>Absolute path of the track's preview file (it exists on disk).</summary>
        [JsonIgnore] public string PreviewPath { get; set; }
    }

    /// <summary>One page of a track listing: Total counts every match, Items holds the page.</summary>
    public class CatalogPage
    {
        public int Total { get; set; }
        public int StartIndex { get; set; }
        public List<CatalogTrack> Items { get; set; } = new List<CatalogTrack>();
    }

    public enum CatalogFilter
    {
        Genre,
        Artist,
        Text
    }

    /// <summary>An error answer of the catalogue, with its HTTP-like status (400, 401, 404).</summary>
    public class CatalogException : System.Exception
    {
        public int Status { get; }

        public CatalogException(int status, string message) : base(message)
        {
            Status = status;
        }
    }

    class CatalogFile
    {
        [JsonProperty("preview")] public string Preview { get; set; }
        [JsonProperty("genres")] public List<CatalogGenre> Genres { get; set; } = new List<CatalogGenre>();
        [JsonProperty("artists")] public List<CatalogArtist> Artists { get; set; } = new List<CatalogArtist>();
    }
}
