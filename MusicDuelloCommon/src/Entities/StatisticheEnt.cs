/*
 * Duel statistics: points, won, lost and drawn games, and a goals string.
 */
using System;

namespace MusicDuello.Common.Entities
{
   public class StatisticheEnt
    {
        public int Punti;

        public int PartiteVinte;

        public int PartitePerse;

        public int PartitePareggiate;

        public String Obiettivi;

    }
}
