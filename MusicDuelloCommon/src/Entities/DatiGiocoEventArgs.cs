/*
 * Event arguments that carry one string of game data in Dati.
 */
using System;

namespace MusicDuello.Common.Entities
{
  public class DatiGiocoEventArgs : EventArgs
    {
        public DatiGiocoEventArgs(string dati)
        {
            Dati = dati;
        }

        public string Dati { get; set; }

        public static readonly new DatiGiocoEventArgs Empty;
    }
}
