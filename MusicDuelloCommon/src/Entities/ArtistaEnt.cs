namespace MusicDuello.Common.Entities
{
    /// <summary>
    /// Artist record; Key is its id and RegionCode is the value passed to ElencoArtisti.
    /// </summary>
    public class ArtistaEnt
    {
        /// <summary>
        /// Key di ricerca
        /// </summary>
        public string Tipo { get; set; }

        public string Visibilita { get; set; }

        /// <summary>
        /// Progressivo
        /// </summary>
        public int Progr { get; set; }

        /// <summary>
        /// Id del gruppo/cantante
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Nome
        /// </summary>
        public string Nome { get; set; }

        /// <summary>
        /// Marks artists reserved for the paid version.
        /// </summary>
        public bool Pay_Version { get; set; }

        /// <summary>
        /// Link immagine
        /// </summary>
        public string Image { get; set; }

        public string Tag { get; set; }

        public string MusicId { get; set; }

        public string RegionCode { get; set; }

        public bool Abilitato { get; set; }
       
    }
}
