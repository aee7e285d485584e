/*
 * Holds the app's shared state as static fields, read and written by services such as ParseService
 * and MusicService. Fields with an initializer are set when the class is first touched. Those
 * without one start at their default (null, 0 or false) until some code assigns them.
 * SettaRoutineAttuale keeps one shared text that every caller overwrites.
 */
using System;
using System.Collections.Generic;
using MusicDuello.Common.Entities;
using MusicDuello.Common.Services;

namespace MusicDuello.Common
{
    /// <summary>
    /// Stato condiviso dell'app: servizi della piattaforma, dati letti dal cloud, impostazioni e
    /// flag di sessione. I membri che nessuno assegna hanno qui il loro valore di partenza.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// Has the same signature as EventHandler, so a method written for either fits both.
        /// </summary>
        public delegate void ClickHandler(object sender, EventArgs e);

        /// <summary>
        /// Fornitore dei banner e degli interstitial.
        /// </summary>
        public enum TipoBannerEnum
        {
            GoogleServices = 0,
            Hms
        }

        #region SERVIZI
        /// <summary>
        /// These service slots have no initializer and stay null until assigned, so calling through
        /// one before that throws NullReferenceException.
        /// </summary>
        public static ICreateService CreateService;
        public static IDeviceService DeviceService;
        public static IMediaService MediaService;
        public static INativeDateTime NativeDateTime;
        public static ICloudService CloudService;
        /// <summary>
        /// Cloud access is split into three separate slots, for general data, duels and robot
        /// duels, and each must be assigned on its own.
        /// </summary>
        public static ICloudService CloudServiceDuello;
        public static ICloudService CloudServiceDuelloRobot;
        public static IMusicService MusicService;
        public static IMediaService SoundService;
        public static IMediaService SoundServiceMain;
        public static IMonetizeServices adMobInterstitial;
        #endregion SERVIZI

        #region DATI
        /// <summary>
        /// Null until loaded. ParseService reads UserInfo's PlayerId and points directly when it
        /// writes a non-robot duel score.
        /// </summary>
        public static Settings GlobalSettings;
        public static InfoDevice UserInfo;
        /// <summary>
        /// Starts as an empty list, so a loop over it before loading runs zero times instead of
        /// throwing.
        /// </summary>
        public static List<ArtistaEnt> Artisti = new List<ArtistaEnt>();
        public static List<CodiceDescr> Generi = new List<CodiceDescr>();
        /// <summary>
        /// Unlike Artisti and Generi, it has no initializer and is null until assigned.
        /// </summary>
        public static IList<CodiceDescr> ElencoPlayerRobot;
        /// <summary>
        /// Id dei device con la versione completa; vuoto finché non viene caricato.
        /// </summary>
        public static Dictionary<string, FullVersionId> FullVersionIds = new Dictionary<string, FullVersionId>();
        public static SfidaGiornalieraEnt SfidaGiornalieraEnt;
        public static FacebookSettings FacebookSettings = new FacebookSettings();
        #endregion DATI

        #region STRINGHE
        public static string SfondoGioco = "sfondo_main.jpg";
        public static string CurrentView = "";
        /// <summary>
        /// In minuscolo, perché il controllo della versione completa lo confronta in minuscolo.
        /// </summary>
        public static string AppName = "musicduello";
        public static string Country = "IT";
        public static string MusicApiToken = "";
        public static string RoutineAttuale = "";
        /// <summary>
        /// This is worked out once, when the class is first initialized. Only an Italian culture
        /// gives "it"; any other language, for example "de", gives "en".
        /// </summary>
        public static string TwoLetterLanguage = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower() == "it" ? "it" : "en";
        #endregion STRINGHE

        #region NUMERI
        public static decimal AppVersion = 1.0m;
        /// <summary>
        /// The year is read once, at class initialization. ParseService uses it to pick the
        /// duel-score records, so a session that runs past year end keeps using the year it started
        /// in.
        /// </summary>
        public static int AnnoAttuale = DateTime.Now.Year;
        public static int NumeroEsecuzioniApp;
        /// <summary>
        /// Secondi a disposizione per indovinare una traccia nel duello.
        /// </summary>
        public static int DuelloTimeToGuess = 10;
        public static int NumMaxLettureAvversario = 30;
        public static int NumSecondiMaxDownload = 10;
        /// <summary>
        /// Scelte mostrate per ogni traccia.
        /// </summary>
        public static int NumTracceDaMostrare = 4;
        public static int NumTraccePerTurno = 4;
        /// <summary>
        /// MusicService passes this as the page size of every track search.
        /// </summary>
        public static int TraccePerPagina = 20;
        public static TipoBannerEnum TipoBanner = TipoBannerEnum.GoogleServices;
        #endregion NUMERI

        #region FLAG
        /// <summary>
        /// Flags without an initializer start false. MusicaAttiva, SuoniAttivi, Localizzazione,
        /// SfidaGiornalieraAbilitata, UsaLocalRobot, AggiungiPuntiRientro and VisualizzaEndSupport
        /// start true.
        /// </summary>
        public static bool IsHuaweyDevice;
        public static bool MusicaAttiva = true;
        public static bool SuoniAttivi = true;
        public static bool Localizzazione = true;
        public static bool SfidaGiornalieraAbilitata = true;
        public static bool SfidaATempoEnabled;
        public static bool ReteDatiDisponibile;
        public static bool ReteDatiWifi;
        public static bool InfoInizialiRicevute;
        public static bool FullVersion;
        public static bool IsPlayServiceAvailable;
        public static bool IsDuello;
        public static bool IsTest;
        public static bool RisultatoGioco;
        public static bool ResumeFromInterstitial;
        public static bool UsaLocalRobot = true;
        public static bool UsaSoloDatiCloud;
        public static bool AggiungiPuntiObiettivoCambioAnno;
        public static bool AggiungiPuntiRientro = true;
        public static bool AlmenoUnaRichiesta;
        public static bool AppVotata;
        public static bool DaLoginFacebook;
        public static bool IntroDuelloVisualizzato;
        public static bool RichiediAcquisto;
        public static bool RichiediFB;
        public static bool RichiediReview;
        public static bool VisualizzaBonus;
        public static bool VisualizzaEndSupport = true;
        public static bool VisualizzaIntro;
        #endregion FLAG

        /// <summary>
        /// Annota il punto del codice in esecuzione, riportato nei log d'errore.
        /// </summary>
        public static void SettaRoutineAttuale(string classe, string metodo, string step)
        {
            // For example, ("ParseService", "LetturaSettings", "query") gives
            // "ParseService.LetturaSettings - query", which replaces any earlier value.
            RoutineAttuale = classe + "." + metodo + " - " + step;
        }

        public static void SettaRoutineAttuale(string classe, string metodo, string step, string info)
        {
            // The info goes in parentheses after the step, so step "save" and info "id=5" end up
            // as "... - save (id=5)".
            SettaRoutineAttuale(classe, metodo, step + " (" + info + ")");
        }
    }
}
