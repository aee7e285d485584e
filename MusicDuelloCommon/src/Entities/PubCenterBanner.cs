/*
 * Settings for the PubCenter banner: ids, an on/off switch, random values, waits after Ok and Ko
 * results, timers for IT and non-IT, and banner counts with and without Wi-Fi.
 */
using System;

namespace MusicDuello.Common.Entities
{
   public class PubCenterBanner
    {
        public string PubCenterId
        {
            get;
            set;
        }

        public string BannerId
        {
            get;
            set;
        }

        public bool Attivato
        {
            get;
            set;
        }

        public int Random { get; set; }

        public int AttesaTraBannerOk { get; set; }

        public int AttesaTraBannerKo { get; set; }

        public int Timer_IT { get; set; }

        public int Timer_NonIT { get; set; }

        public int RandomDaAggiungere { get; set; }

        public int NumeroBannerConWifi { get; set; }

        public int NumeroBannerSenzaWifi { get; set; }
    }
}
