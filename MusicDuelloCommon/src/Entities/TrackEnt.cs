/*
 * A music track with ids, names and links for the track, its audio and its artist images.
 */
namespace MusicDuello.Common.Entities
{
   public class TrackEnt
    {
        public string Id { get; set; }

        public string TrackName { get; set; }

        public string MusicLink { get; set; }

        public string ImageTrackLink { get; set; }

        public string ArtistName { get; set; }

        public string ArtistLink { get; set; }

        public string ImageArtistLink { get; set; }

    }
}
