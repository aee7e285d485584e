/*
 * State for a game against the local robot: the player's identity, ranking points, match progress
 * and score, the opponent's name and score, and won, drawn and lost counts.
 */
using System;

namespace MusicDuello.Common.Entities
{
   public class LocalRobotInfo
    {
        /// <summary>
        /// Sets the scores, counters and Facebook flag to zero or false, and the opponent name to
        /// empty.
        /// </summary>
        public LocalRobotInfo()
        {
            PuntiAvversario = 0;
            TuoiPunti = 0;
            NomeAvversario = "";
            TuoProgrPartita = 0;
            PlayerFacebook = false;
            PartiteVinte = 0;
            PartitePerse = 0;
            PartitePareggiate = 0;
        }
        /// <summary>
        /// Not set by the constructor, so PlayerName and PlayerId start null.
        /// </summary>
        public String PlayerName { get; set; }

        public String PlayerId { get; set; }

        public int PuntiClassifica { get; set; }

        public int TuoProgrPartita { get; set; }

        public int TuoiPunti { get; set; }

        public int TueCanzoniIndovinate { get; set; }

        public int NumPartite { get; set; }

        public string NomeAvversario { get; set; }

        public int PuntiAvversario { get; set; }

        public int PartiteVinte { get; set; }

        public int PartitePareggiate { get; set; }

        public int PartitePerse { get; set; }

        public bool PlayerFacebook { get; set; }

    }
}
