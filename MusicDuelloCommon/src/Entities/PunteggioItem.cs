/*
 * Holds one ranking row as settable properties with no logic, so nothing here keeps Punteggio and
 * PunteggioString in step; whoever fills a row must set both.
 */
using System;

namespace MusicDuello.Common.Entities
{
    /// <summary>
    /// Riga di una classifica.
    /// </summary>
    public class PunteggioItem
    {
        public string PlayerName { get; set; }

        public decimal Punteggio { get; set; }

        public DateTime DataOra { get; set; }

        public string Genere { get; set; }

        public string Modalita { get; set; }

        public string PunteggioString { get; set; }

        public string Progressivo { get; set; }
    }
}
