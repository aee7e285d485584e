/*
 * Carries duel info text, a cloud-only data flag and the MiXRadioId value.
 */
using System;

namespace MusicDuello.Common.Entities
{
   public class InfoDuelloEnt
    {
        public String InfoDuello;

        public bool UsaSoloDatiCloud;

        public String MiXRadioId;
    }
}
