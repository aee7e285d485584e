/*
 * Describes a timed challenge: targets for games and points, an end time, type, mode, genre,
 * description, day and time, and generated and reached flags.
 */
namespace MusicDuello.Common.Entities
{
    public class SfidaTempoEnt
    {     
        public int NumeroPartite;

        public int OrarioFinale;

        public int  NumeroPunti;

        public string TipoSfida;

        public string ModalitaGioco;

        public string Genere;

        public string Descrizione;

        public int GiornoSfida;

        public int OrarioSfida;

        public bool Generato;

        public bool Raggiunto;

        public string Tag;
    }
}
