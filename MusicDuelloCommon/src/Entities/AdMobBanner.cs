using System;

namespace MusicDuello.Common.Entities
{
    /// <summary>
    /// AdMob interstitial and banner settings.
    /// </summary>
    public class AdMobBanner
    {
        /// <summary>
        /// Percentuale su cui lanciare l'interstitial
        /// </summary>
        public int PercRichiestaInterstitial { get; set; }

        /// <summary>
        /// Numero di minuti minimi di esecuzione prima di lanciare l'interstitial
        /// </summary>
        public int MinEsecRichiestaInterstitial { get; set; }

        public int NumGiorniClickInterstitial { get; set; }

        public int NumPuntiClickInterstitial { get; set; }


        /// <summary>
        /// Intervallo di partite per il lancio dell'interstitial
        /// </summary>
        public int InterstitialOgniNumPartite { get; set; }

        private bool intersitialAbilitato;

        /// <summary>
        /// Flag che dice se sono abilitati gli interstitial
        /// </summary>
        public bool IntersitialAbilitato
        {
            get
            {
                return intersitialAbilitato;
            }
            set
            {
                intersitialAbilitato = value;
            }
        }

        /// <summary>
        /// Dopo quante partite fare apparire l'avviso del prossimo interstitial
        /// </summary>
        public int AvvisoInterstitialDopoNumPartite { get; set; }

        public bool BannerAbilitato { get; set; }

        /// <summary>
        /// Secondi di attesa tra due chiamate all'interstiatial
        /// </summary>
        public int SecondiTraInterstitial { get; set; }

        public String AdSpaceIS
        {
            get;
            set;
        }

        public String AdHMSSpaceIS
        {
            get;
            set;
        }


        public String AdSpaceBanner
        {
            get;
            set;
        }

        public String AdHMSSpaceBanner
        {
            get;
            set;
        }

        /// <summary>
        /// When true, Galvorio devices use the HMS ad space ids instead of the standard ones.
        /// </summary>
        public bool UsaHMSperGalvorioDevice
        {
            get;
            set;
        }

        /// <summary>
        /// Random su cui visualizzare la pagina home (accumulabile tra le versioni)
        /// </summary>
        public int HomeAdRandom { get; set; }
      

    }
}
