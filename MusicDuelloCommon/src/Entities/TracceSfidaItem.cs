using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace MusicDuello.Common.Entities
{
    /// <summary>
    /// Track used in a challenge, serialized through DataContract, so only members marked
    /// DataMember are written.
    /// </summary>
    [DataContract]
    public class TracceSfidaItem    {
        /// <summary>
        /// Progressivo numerico
        /// </summary>
        private int _id;

        /// <summary>
        /// Nome del brano
        /// </summary>
        private string _trackName;

        /// <summary>
        /// Nome del gruppo/cantante
        /// </summary>
        private string _artistName;

        /// <summary>
        /// Pagina di riferimento del brano
        /// </summary>
        private int _absolutePage;

        /// <summary>
        /// Random assegnato al brano
        /// </summary>
        private int _randTrack;

        /// <summary>
        /// Indica se e una novità
        /// </summary>
        private bool _trackNovita;

        /// <summary>
        /// Flag di riconoscimento
        /// </summary>
        private bool _tracciaDaIndovinare;

        /// <summary>
        /// Brano scelto 
        /// </summary>
        private string _tracciaScelta;

        /// <summary>
        /// Brano indovinato
        /// </summary>
        private string _tracciaIndovinata;

        [DataMember]
        public int Id
        {
            get => _id;
            set => _id = value;
        }

        [DataMember]
	    public string TrackName
        {
            get => _trackName;
            set => _trackName = value;
        }

        [DataMember]
	    public string ArtistName
        {
            get => _artistName;
            set => _artistName = value;
        }

        /// <summary>
        /// Value built from track and artist, for example "Song (Artist)"; its private setter, there
        /// for the data contract serializer, ignores the value, so stored data cannot change it.
        /// </summary>
        [DataMember]
	    public string FullName
        {
            get => _trackName + " (" + _artistName + ")";
            private set { }
        }

        [DataMember]
	    public int AbsolutePage
        {
            get => _absolutePage;
            set => _absolutePage = value;
        }

        [DataMember]
	    public int RandTrack
        {
            get => _randTrack;
            set => _randTrack = value;
        }

        [DataMember]
	    public bool TrackNovita
        {
            get => _trackNovita;
            set => _trackNovita = value;
        }

        [DataMember]
	    public bool TracciaDaIndovinare
        {
            get => _tracciaDaIndovinare;
            set => _tracciaDaIndovinare = value;
        }

        [DataMember]		
        public string TracciaScelta
        {
            get => _tracciaScelta;
            set => _tracciaScelta = value;
        }

        [DataMember]
	    public string TracciaIndovinata
        {
            get => _tracciaIndovinata;
            set => _tracciaIndovinata = value;
        }

        /// <summary>
        /// Same text as FullName.
        /// </summary>
        public override string ToString()
        {
            return _trackName + " (" + _artistName + ")";
        }

    }
}
