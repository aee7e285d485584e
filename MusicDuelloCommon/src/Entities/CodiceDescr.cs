namespace MusicDuello.Common.Entities
{
    /// <summary>
    /// Coppia codice/descrizione: generi, sfondi, giocatori robot.
    /// </summary>
    public class CodiceDescr
    {
        public CodiceDescr()
        {
        }

        public CodiceDescr(string codice, string descrizione)
        {
            Codice = codice;
            Descrizione = descrizione;
        }

        public string Codice { get; set; }

        public string Descrizione { get; set; }

        /// <summary>
        /// True se le tracce vengono dal genere del catalogo musicale.
        /// </summary>
        public bool MixRadio { get; set; }

        public bool IsFacebook { get; set; }

        public string GenereImage { get; set; }
    }
}
