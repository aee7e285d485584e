namespace MusicDuello.Common.Entities
{
    /// <summary>
    /// Traccia giocata in una partita, per il dettaglio a fine gioco.
    /// </summary>
    public class DettaglioPartita
    {
        public string TrackName { get; set; }

        public string ArtistName { get; set; }

        public string UriLink { get; set; }

        public bool TracciaIndovinata { get; set; }
    }
}
