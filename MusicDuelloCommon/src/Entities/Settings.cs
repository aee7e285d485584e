/*
 * Settings for the whole app in one object: app and full-version ids, a promotional offer, minimum
 * app version and forced update, ad settings, duel and feature switches, track counts, and
 * end-of-support notes. It nests PubCenterBanner and AdMobBanner objects, each with a separate
 * test instance.
 */
using System;
using System.Collections.Generic;

namespace MusicDuello.Common.Entities
{
   public class Settings
    {
        public string Key { get; set; }

        public string AppIdentifier { get; set; }

        public string FullVersion_Id { get; set; }

        public string UserForTesting { get; set; }

        /// <summary>
        /// Can hold more than one full-version id alongside the single FullVersion_Id string.
        /// </summary>
        public List<String> FullVersionIdList  { get; set; }

        public string OffertaPromozionale { get; set; }

        public string OffertaStoreid { get; set; }

        /// <summary>
        /// Offer text is kept as lists of lines, one list per language.
        /// </summary>
        public List<String> TestoOfferta_It { get; set; }

        public List<String> TestoOfferta_En { get; set; }

        public string VersioneMinimaApp { get; set; }

        /// <summary>
        /// Pairs with VersioneMinimaApp; nothing here checks that both are set together.
        /// </summary>
        public bool AggiornamentoObbligatorio { get; set; }

        public PubCenterBanner PubCenter  { get; set; }

        /// <summary>
        /// Da usare per testing
        /// </summary>
        public PubCenterBanner PubCenter_Test { get; set; }

        /// <summary>
        /// Holds the ad settings for normal use; AdMob_Test holds the values marked for testing.
        /// </summary>
        public AdMobBanner AdMob { get; set; }

        /// <summary>
        /// Da usare per testing
        /// </summary>
        public AdMobBanner AdMob_Test { get; set; }

        public bool UsaSoloDatiCloud { get; set; }

        public string MiXRadioId { get; set; }

        public bool DuelloEnabled { get; set; }

        /// <summary>
        /// Lower and upper bounds of a wait in seconds for the local robot; nothing here enforces
        /// min &lt;= max.
        /// </summary>
        public int SecondiAttesaMinPerLocalRobot { get; set; }

        public int SecondiAttesaMaxPerLocalRobot { get; set; }

        public bool ObiettiviEnabled { get; set; }

        public bool SfidaATempoEnabled { get; set; }

        /// <summary>
        /// Number of tracks to recognise in a duel; NumTracceDaRiconoscerePerGenere is the number
        /// for genre games.
        /// </summary>
        public int NumTracceDaRiconoscereDuello { get; set; }

        public int NumTracceDaRiconoscerePerGenere { get; set; }

        public string GenerePerDuello
        {
            get;
            set;
        }

        public bool LinkImmagineArtista { get; set; }

        public bool EndSupport { get; set; }

        /// <summary>
        /// End-of-support notes come in Italian and English, next to the EndSupport flag.
        /// </summary>
        public string EndSupportNote_It { get; set; }

        public string EndSupportNote_En { get; set; }

        public int Submission_Version { get; set; }
    }
}
