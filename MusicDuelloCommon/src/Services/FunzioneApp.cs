namespace MusicDuello.Common.Services
{
    /// <summary>
    /// Regole di caching di una funzione dell'app: durata ("15M", "2D", "N/D" = senza scadenza),
    /// versione dei dati sul server e caching minimo.
    /// </summary>
    public class FunzioneApp
    {
        public string DurataCaching { get; set; } = "N/D";

        public string DataVersion { get; set; } = "0";

        public int MinDataCaching { get; set; }
    }
}
