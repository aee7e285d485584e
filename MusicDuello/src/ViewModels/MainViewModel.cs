/*
 * Backs the main menu screen with bindable state and with the commands that open the other modal
 * pages, and runs the app's startup sequence in LeggeInfoIniziali. Startup reads the user profile
 * and run counters from CrossSettings, creates the cloud and music services, and retries the
 * remote settings until they load. It then merges local and cloud duel statistics and prepares the
 * daily challenge. Most state lives in the static Global class and is shared with the other view
 * models reached through App, while the properties here raise change notifications so the bound
 * view redraws. Navigation commands first check Global.ReteDatiDisponibile and return without
 * doing anything when it is false.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Xamarin.Forms;
using MusicDuello.ResX;
using MusicDuello.Common;
using Xamarin.Essentials;
using MusicDuello.Common.Entities;
using Plugin.Settings;
using Plugin.Permissions.Abstractions;
using Plugin.Permissions;
using PermissionStatus = Plugin.Permissions.Abstractions.PermissionStatus;

namespace MusicDuello.ViewModels
{
    public class MainViewModel : BaseViewModel
    {
        private Boolean _isRecognitionAvailable;
        private Boolean _isPlayServicesAvailable;
        private Boolean _reteNonDisponibileVisibility;
        private ModalitaGiocoEnum _modalitaGioco;
        /// <summary>
        /// Stays false until VisualizzaIntro finds Global.VisualizzaIntro set, which
        /// LeggeInfoIniziali does only on the first run of the app.
        /// </summary>
        private Boolean _introIsVisible = false;        //visibilità help iniziale
        private Boolean _endSupportIsVisible; 
        private string _endSupportText="";
        private bool _obiettiviEnabled = true;
        private bool _richiestaFBVisibility;
        private bool _statusBarIsVisible = true;
        /// <summary>
        /// The status bar starts visible with the loading text and the busy flag on, so the screen
        /// shows a loading state from construction until LeggeInfoIniziali calls
        /// VisualizzaStatusBar(false).
        /// </summary>
        private string _statusBarText =AppResources.caricamentogeneriincorso;
        private bool _busyIndicator = true;
        /// <summary>
        /// Starts at 0.5 to match the initial BusyIndicator value of true, since the BusyIndicator
        /// setter is what normally keeps the two in step.
        /// </summary>
        private double _opacityView = 0.5;     //  1.0 visibile  , 0.0 invisibile
        private bool _aboutSmallVisibility;
        private bool _aboutLargeVisibility;
        private bool _noBannerVisibility;
        //************************************************************

        public MainViewModel()
        {
        }

        /// <summary>
        /// Prepares the screen each time it is shown: it clears the last game result flag, picks
        /// the about and banner panels by version, and refreshes the speech and play-services
        /// flags.
        /// </summary>
        public void Inizializza()
        {  
            // Clearing this here means LetturaClassificaDuelloCloud only pushes a score online
            // when a game has set the flag since this method last ran.
            Global.RisultatoGioco = false;

            // The two about panels are mutually exclusive: the full version shows the small one
            // and hides the no-banner element, while the free version shows the large one together
            // with the no-banner element.
            if (Global.FullVersion) 
            {
                AboutSmallVisibility = true;
                AboutLargeVisibility = false;
                NoBannerVisibility = false;
            } else {
                AboutSmallVisibility = false;
                AboutLargeVisibility = true;
                NoBannerVisibility = true;
            }

            // Asks the speech-to-text service each time instead of caching the answer, so the
            // setter below also refreshes NotIsRecognitionAvailable.
            IsRecognitionAvailable = Global.CreateService.SpeechToText().IsRecognitionAvailable();
            IsPlayServicesAvailable = Global.IsPlayServiceAvailable;
            // These notifications carry no value; they only make bound controls read SfondoGioco
            // and PlayerName again, for example after LeggeInfoIniziali has replaced
            // Global.UserInfo.
            NotifyPropertyChanged("SfondoGioco");
            NotifyPropertyChanged("PlayerName");
        }

        public void AggiornaSfondoGioco()
        {
            NotifyPropertyChanged("SfondoGioco");
        }

        /// <summary>
        /// The setter raises notifications for both this property and its inverse, because
        /// NotIsRecognitionAvailable has no setter of its own and would otherwise never refresh.
        /// </summary>
        public Boolean IsRecognitionAvailable
        {
            get { return _isRecognitionAvailable; }
            set
            {
                _isRecognitionAvailable = value;
                NotifyPropertyChanged("IsRecognitionAvailable");
                NotifyPropertyChanged("NotIsRecognitionAvailable");
            }
        }

        public Boolean NotIsRecognitionAvailable
        {
            get { return !_isRecognitionAvailable; }
        }

        public Boolean IsPlayServicesAvailable
        {
            get { return _isPlayServicesAvailable; }
            set
            {
                _isPlayServicesAvailable = value;
                NotifyPropertyChanged("IsPlayServicesAvailable");
            }
        }

        /// <summary>
        /// Reads Global.IsPlayServiceAvailable directly on every get: one column when play services
        /// are available, two when they are not. No notification is raised for it, so bindings only
        /// see the value current when they read it.
        /// </summary>
        public int NumColonnePerGenere
        {
            get {
                if (Global.IsPlayServiceAvailable == true)
                {
                    return 1;
                } else {
                    return 2;
                }
            }
        } 

        public Boolean ReteNonDisponibileVisibility
        {
            get { return _reteNonDisponibileVisibility; }
            set
            {
                _reteNonDisponibileVisibility = value;
                NotifyPropertyChanged("ReteNonDisponibileVisibility");
            }
        }

        /// <summary>
        /// Mirrors Global.IsDuello, which LeggeInfoIniziali copies from the remote DuelloEnabled
        /// setting and then announces with a notification for this name.
        /// </summary>
        public Boolean DuelloAvailable
        {
            get { return Global.IsDuello; }
        }
        
        /// <summary>
        /// In normal mode, navigation goes through ControlloPermessoMicrofono, which opens
        /// GeneriPage only once microphone access is granted. Any other mode opens GeneriPage
        /// directly without asking for the microphone. Global.CurrentView is set before the push on
        /// both paths.
        /// </summary>
        public async Task SceltaGenere()
        {
            if (ControlloPresenzaRete() == false) return;

            if (_modalitaGioco == ModalitaGiocoEnum.Normale)
            {
               await ControlloPermessoMicrofono();
            } else {
                Global.CurrentView = "GeneriPage";
                await View.Navigation.PushModalAsync(App.GeneriPage);
            }
        }

        /// <summary>
        /// Builds the duel genre from the remote GenerePerDuello code with MixRadio set, and
        /// assigns it to App.DuelloModel before pushing the page so the page finds it already in
        /// place. It does nothing when the network is missing or duels are disabled.
        /// </summary>
        public async void GiocoDuello()
        {
            if (ControlloPresenzaRete() == false) return;

            if (Global.IsDuello)
            {
                CodiceDescr genereScelto = new CodiceDescr();
                genereScelto.Codice = Global.GlobalSettings.GenerePerDuello;
                genereScelto.MixRadio = true;
                App.DuelloModel.Genere = genereScelto;
                await View.Navigation.PushModalAsync(App.DuelloStartupPage);
            }
        }

        /// <summary>
        /// Waits on AttendiInfoIniziali before testing the network. The page is pushed first and
        /// its model initialised afterwards, so the model fills a page that is already showing.
        /// </summary>
        public async Task VisualizzaObiettivi()
        {
            await AttendiInfoIniziali();
            if (ControlloPresenzaRete() == true)
            {
                await View.Navigation.PushModalAsync(App.ObiettiviPage);
                App.ObiettiviModel.Inizializza();
            }
        }

        /// <summary>
        /// Follows the same order as VisualizzaObiettivi: wait, check the network, push
        /// ClassificaPage, then initialise its model.
        /// </summary>
        public async Task VisualizzaMenuClassifiche()
        {
            await AttendiInfoIniziali();
            if (ControlloPresenzaRete() == true)
            {
                await View.Navigation.PushModalAsync(App.ClassificaPage);
                App.ClassificaModel.Inizializza();
            }
        }

        /// <summary>
        /// Loads the duel ranking for the current calendar year after the page is shown. Any
        /// exception from waiting, navigating or loading is caught and discarded, so the caller
        /// always sees the task complete normally.
        /// </summary>
        public async Task VisualizzaMenuClassificheDuello()
        {
            try
            {
                await AttendiInfoIniziali();
                if (ControlloPresenzaRete() == true)
                {
                    await View.Navigation.PushModalAsync(App.ClassificaDuelloPage);
                    App.ClassificaDuelloModel.Inizializza();
                    await App.ClassificaDuelloModel.VisualizzaClassificheDuelloRete(DateTime.Now.Year);
                }
            }
            catch
            {

            }

            
        }

        /// <summary>
        /// Switches the loading bar on or off as a group. The text, visibility and busy flag change
        /// together, and through the BusyIndicator setter the view opacity moves between 0.5 and
        /// 1.0.
        /// </summary>
        public void VisualizzaStatusBar(Boolean attiva)
        {
            if (attiva)
            {
                StatusBarText = AppResources.caricamentogeneriincorso;
                StatusBarIsVisible = true;
                BusyIndicator = true;
            }
            else
            {
                StatusBarText = "";
                StatusBarIsVisible = false;
                BusyIndicator = false;
            }
        }

        /// <summary>
        /// Returns Global.ReteDatiDisponibile unchanged; only a value of false blocks the
        /// navigation commands.
        /// </summary>
        private Boolean ControlloPresenzaRete()
        {
            if (Global.ReteDatiDisponibile == false) return false;
            return true;
       }

        /// <summary>
        /// Global.AlmenoUnaRichiesta is true only while ControlloRichiestaFB runs, and only if at
        /// least one of the Facebook, review or purchase requests is pending. It is cleared again
        /// straight afterwards.
        /// </summary>
        public void ControlliERichiesteIniziali()
        {
            if (Global.RichiediFB == false && Global.RichiediReview == false && Global.RichiediAcquisto == false)
            {
                Global.AlmenoUnaRichiesta = false;
            } else
            {
                Global.AlmenoUnaRichiesta = true;
            }
            ControlloRichiestaFB();            
            Global.AlmenoUnaRichiesta = false;
        }

        public ModalitaGiocoEnum ModalitaGioco
        {
            set{
                _modalitaGioco = value;
                NotifyPropertyChanged("ModalitaGioco");
            }
            get{
                return _modalitaGioco;}
        }
        
        /// <summary>
        /// Returns false only when a permission call throws. A denied permission still returns true
        /// but skips the navigation, so callers cannot tell a grant from a denial by the result.
        /// </summary>
        public async Task<bool> ControlloPermessoMicrofono()
        {
            bool ret = true;
            try
            {
                var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Microphone);
                // The platform is only asked when the permission is not already granted. If the
                // results dictionary has no microphone entry, the status stays as first checked
                // and no navigation follows.
                if (status != PermissionStatus.Granted)
                {
                    await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Microphone);
                    var results = await CrossPermissions.Current.RequestPermissionsAsync(new[] { Permission.Microphone });
                    if (results.ContainsKey(Permission.Microphone))
                        status = results[Permission.Microphone];
                }
                if (status == PermissionStatus.Granted)
                {
                    Global.CurrentView = "GeneriPage";
                    await View.Navigation.PushModalAsync(App.GeneriPage);
                }

            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// The intro is shown once: Global.VisualizzaIntro is set on the first run by
        /// LeggeInfoIniziali and cleared here as soon as it is shown. Any later call hides the
        /// intro.
        /// </summary>
        public void VisualizzaIntro()
        {
            if (Global.VisualizzaIntro)
            {
                IntroIsVisible = true;
                Global.VisualizzaIntro = false;
            }
            else
            {
                IntroIsVisible = false;
            }
        }

        public void ChiudiIntro()
        {
            IntroIsVisible = false;
        }

        public Boolean IntroIsVisible
        {
            get { return _introIsVisible; }
            set
            {
                _introIsVisible = value;
                NotifyPropertyChanged("IntroIsVisible");
            }
        }

        /// <summary>
        /// Picks the Italian end-of-support note when Global.TwoLetterLanguage is exactly "it" and
        /// the English note for every other language. Both notes come from the remote
        /// GlobalSettings, so this needs LeggeInfoIniziali to have loaded them.
        /// </summary>
        public void VisualizzaEndSupport()
        {
            if (Global.VisualizzaEndSupport)
            {
                if (Global.TwoLetterLanguage == "it")
                {
                    EndSupportText = Global.GlobalSettings.EndSupportNote_It;
                } else
                {
                    EndSupportText = Global.GlobalSettings.EndSupportNote_En;
                }                
                EndSupportIsVisible = true;
            }
            else
            {
                EndSupportIsVisible = false;
            }
        }

        public void ChiudiEndSupport()
        {
            EndSupportIsVisible = false;
        }

        public Boolean EndSupportIsVisible
        {
            get { return _endSupportIsVisible; }
            set
            {
                _endSupportIsVisible = value;
                NotifyPropertyChanged("EndSupportIsVisible");
            }
        }

        public string EndSupportText
        {
            get { return _endSupportText; }
            set
            {
                _endSupportText = value;
                NotifyPropertyChanged("EndSupportText");
            }
        }


        public async Task VisualizzaAbout()
        {
            await View.Navigation.PushModalAsync(App.AboutPage);
        }

        public async Task VisualizzaImpostazioni()
        {
            await View.Navigation.PushModalAsync(App.SettingsPage);            
        }

        /// <summary>
        /// Shows the Facebook prompt only to users who are not logged in and have a pending
        /// request. Clearing RichiediFB makes it a one-time prompt until something sets the request
        /// again.
        /// </summary>
        public void ControlloRichiestaFB()
        {
            if (Global.UserInfo.FacebookLogin == false && Global.RichiediFB == true)
            {
                RichiestaFBVisibility = true;
                Global.RichiediFB = false; //azzero la richiesta
            }
        }

        public Boolean RichiestaFBVisibility
        {
            get
            {
                return _richiestaFBVisibility;
            }
            set
            {
                _richiestaFBVisibility = value;
                NotifyPropertyChanged("RichiestaFBVisibility");
            }
        }


        /// <summary>
        /// Startup sequence, and its order matters. The local profile must be loaded before the
        /// device lookup, the services must exist before any cloud call, and GlobalSettings must be
        /// read before the duel, ad and end-support flags are used. The status bar stays in its
        /// loading state until the profile has been saved.
        /// </summary>
        public async System.Threading.Tasks.Task LeggeInfoIniziali()
        {
            DateTime dataUltimoAdVisualizzato = DateTime.MinValue;
            DateTime dataUltimaEsecuzioneLetta;

            VisualizzaStatusBar(true);

            App.MainModel.ControllaPresenzaRete();

            //carico dati iniziali da localstorage;
            CaricaParametriUtente();
            CrossSettings.Current.AddOrUpdateValue("isrunning", true);
            dataUltimaEsecuzioneLetta = CrossSettings.Current.GetValueOrDefault("dataultimaesecuzione", DateTime.MinValue);
            // The last-run date is only overwritten when the stored one is today or earlier, so a
            // stored date later than today is left unchanged.
            if (dataUltimaEsecuzioneLetta.Date <= DateTime.Now.Date)
            {
                CrossSettings.Current.AddOrUpdateValue("dataultimaesecuzione", DateTime.Now);
            }

            //parametri di gioco
            Global.MusicaAttiva = CrossSettings.Current.GetValueOrDefault("musicaattiva", true);
            Global.SuoniAttivi = CrossSettings.Current.GetValueOrDefault("suoniattivi", true);

            // The stored flag can only turn the full version on. It is never turned off here, and
            // it can also be enabled later by the device list check.
            if (CrossSettings.Current.GetValueOrDefault("fullversion", false))
            {
                Global.FullVersion = true;
            }
            CaricaParametriGioco();
            // Counts runs of the app. Example: the third run stores 3. Each counter value then
            // drives the prompts below.
            Global.NumeroEsecuzioniApp = CrossSettings.Current.GetValueOrDefault("numeroesecuzioniapp", 0);
            Global.NumeroEsecuzioniApp += 1;
            CrossSettings.Current.AddOrUpdateValue("numeroesecuzioniapp", Global.NumeroEsecuzioniApp);

            // Purchase prompt on runs where n+2 is a multiple of 5, for free users only and only
            // below 20 runs. Example: runs 3, 8, 13 and 18; run 23 is excluded by the limit.
            if (((Global.NumeroEsecuzioniApp +2) % 5) == 0 && Global.FullVersion == false && Global.NumeroEsecuzioniApp < 20)
            {
                Global.RichiediAcquisto = true;
            }

            // Review prompt on every fifth run while the app has not been rated and the count is
            // below 15, which gives runs 5 and 10.
            if (Global.NumeroEsecuzioniApp % 5 == 0 && Global.AppVotata == false && Global.NumeroEsecuzioniApp < 15)
            {
                Global.RichiediReview = true;
            }

            if (Global.NumeroEsecuzioniApp == 1)
            {
                Global.VisualizzaIntro = true;
            }

            // All three cloud service instances are created with the same argument. They must
            // exist before the log upload and the settings read below.
            Global.CloudService = Global.CreateService.CloudService("parse");
            Global.CloudServiceDuello = Global.CreateService.CloudService("parse");
            Global.CloudServiceDuelloRobot = Global.CreateService.CloudService("parse");
            Global.MusicService = Global.CreateService.MusicService();

            // A stored unhandled-exception text is uploaded once with the app name and then
            // cleared, so it is not sent again on the next start.
            var txtLogErrore = CrossSettings.Current.GetValueOrDefault("LogError", "");
            if (txtLogErrore != "")
            {
                Log log = new Log()
                {
                    AppVersion = Global.AppName,
                    DataEvento = DateTime.Now,
                    TipoLog = "UnhandledException",
                    NoteLog = txtLogErrore
                };
                await Global.CloudService.InserisciLog(log);
                CrossSettings.Current.AddOrUpdateValue("LogError", "");
            }


            //lettura settings iniziali          
            Boolean letturaEseguita = false;
            // Repeats the remote settings read until it succeeds. After each failure the user
            // chooses between retrying and closing the app, so execution only continues once
            // GlobalSettings holds a loaded value.
            do
            {
                try
                {
                    Global.GlobalSettings = await Global.CloudService.LetturaSettings();
                    letturaEseguita = true;
                }
                catch (Exception ex)
                {
                    string msg = AppResources.nostartinfo;
                    string btnOk = AppResources.ritenta;
                    string btnEsci = AppResources.esci;
                    bool scelta = await View.DisplayAlert("Music Duello", msg, btnOk, btnEsci);
                    if (scelta == false) Global.CreateService.AndroidServices().CloseApp();
                }

            } while (letturaEseguita == false);
            Global.IsDuello = Global.GlobalSettings.DuelloEnabled;
            Global.UsaSoloDatiCloud = Global.GlobalSettings.UsaSoloDatiCloud;
            NotifyPropertyChanged("DuelloAvailable");

            //leggo info device
            Global.UserInfo = await Global.CloudService.LetturaInfoDevice(Global.UserInfo.DeviceId);

            // token autenticazione device
            Global.MusicApiToken = await Global.MusicService.Initialize();
            Global.UserInfo.OS = "Droid";

            //recupero generi musicali
            Global.Artisti = await Global.CloudService.ElencoArtisti(Global.Country);
            Global.Generi = await Global.MusicService.ElencoGeneri(Global.Country);
            await App.ClassificaModel.CaricaClassificheDaLocale();

            // Counts full-version entries for this device whose lower-cased app name equals
            // Global.AppName or "*all". Example: an entry for this device id with app name "*All"
            // matches, so the full version is enabled.
            int cont = Global.FullVersionIds.Values.Where(f => (f.Id == Global.UserInfo.DeviceId && f.AppName.ToLower() == Global.AppName) || (f.Id == Global.UserInfo.DeviceId && f.AppName.ToLower() == "*all")).Count();
            if (cont > 0)
            {
                Global.FullVersion = true;
            }

            //leggo obiettivi/sfida
            App.ObiettiviModel.LeggiInfoSfidaTempo();
            ControlloSfidaTempo();

            // Duel statistics are only read and merged for users logged in with Facebook.
            if (Global.UserInfo.FacebookLogin == true)
            {
                await App.MainModel.LetturaInformazioniDuello();
            }

            VisualizzaIntro();

            //salvo settings
            await SalvaParametriUtente();
            // From this point Global.InfoInizialiRicevute reports that startup data is ready, and
            // the loading bar is hidden.
            Global.InfoInizialiRicevute = true;
            VisualizzaStatusBar(false);
            Global.CreateService.AlarmServices().Start();
            

            //***********************************************************
            dataUltimoAdVisualizzato = CrossSettings.Current.GetValueOrDefault("dataultimoadvideo", DateTime.MinValue);
            // A player whose name is "demo player" in any letter case gets the stored ad date
            // reset, so ads are never disabled for that name.
            if (Global.UserInfo.PlayerName.ToLower() == "demo player")
            {
              dataUltimoAdVisualizzato = DateTime.MinValue;
            }
            // When the stored ad date is now or later, both banner and interstitial ads are
            // disabled for this session.
            if (dataUltimoAdVisualizzato.CompareTo(DateTime.Now) >= 0)
            {
                Global.GlobalSettings.AdMob.BannerAbilitato = false;
                Global.GlobalSettings.AdMob.IntersitialAbilitato = false;
            }

            if (Global.GlobalSettings.EndSupport == true)
            {
                App.MainModel.VisualizzaEndSupport();
            }


            Global.CreateService.AlarmServices().Start();

            // Reloads the daily challenge from settings, then checks it once with an entry event
            // that counts as one play and one win.
            RecuperaSfidaGiornaliera();
            if (Global.SfidaGiornalieraEnt != null)
            {
                VerificaSfidaGiornaliera("entry", "*all", "entry", 1, 1);
            }
        }

        /// <summary>
        /// Reloads the challenge from settings, then awards the bonus only if it is enabled, not
        /// yet reached, matches the game type and matches the category or has category "*all". A
        /// "play" challenge needs played of at least Occurs, and a "win" challenge needs win of at
        /// least Occurs. Example: Tipo "win" with Occurs 3 and win 2 gives no bonus.
        /// </summary>
        public void VerificaSfidaGiornaliera(string tipoGioco, string categoria, string tipo, int played, int win)
        {
            RecuperaSfidaGiornaliera();

            if (Global.SfidaGiornalieraEnt.IsEnabled == false || Global.SfidaGiornalieraEnt.Raggiunta == true) return;

            if (Global.SfidaGiornalieraEnt.TipoGioco == tipoGioco)
            {
                if (Global.SfidaGiornalieraEnt.Categoria == categoria || Global.SfidaGiornalieraEnt.Categoria == "*all")
                {
                    if (Global.SfidaGiornalieraEnt.Tipo == "play" && played >= Global.SfidaGiornalieraEnt.Occurs)
                    {                      
                        AssegnaBonusSfidaGiornaliera(Global.SfidaGiornalieraEnt.BonusTotale);
                        return;
                    }
                    else if (Global.SfidaGiornalieraEnt.Tipo == "win" && win >= Global.SfidaGiornalieraEnt.Occurs)
                    {                                               
                        AssegnaBonusSfidaGiornaliera(Global.SfidaGiornalieraEnt.BonusTotale);                        
                    }
                }
            }        
        }
        
        /// <summary>
        /// Persists the reached flag first so that every later reload sees the challenge as done
        /// and cannot pay it twice. The points are added to the in-memory total, and are only
        /// pushed to the cloud and saved locally for Facebook users. The alert shows the bonus
        /// amount.
        /// </summary>
        private async void AssegnaBonusSfidaGiornaliera(int punti)
        {
            CrossSettings.Current.AddOrUpdateValue("sfidagiornaliera_raggiunta", true);
            Global.SfidaGiornalieraEnt.Raggiunta = true;
            Global.UserInfo.PuntiClassifica += punti;
            Log log = new Log()
            {
                AppVersion = Global.AppVersion.ToString(),
                DataEvento = DateTime.Now,
                TipoLog = Global.SfidaGiornalieraEnt.Descrizione,
                NoteLog = "Bonus Giornaliero"
            };
            if (Global.UserInfo.FacebookLogin == true)
            {
                await Global.CloudService.SetDuelloScore(Global.UserInfo.PlayerName);
                App.MainModel.SalvataggioStatisticheInLocale();                
                Global.VisualizzaBonus = true;
            }
            Global.CloudService.InserisciLog(log);
            await View.DisplayAlert(AppResources.apptitle, string.Format(AppResources.sfidagiornalieraok, Global.SfidaGiornalieraEnt.BonusTotale), "Ok");
        }

        /// <summary>
        /// Rebuilds Global.SfidaGiornalieraEnt from the stored key and overlays the stored end
        /// time, occurrences, bonus (default 300), description and reached flag. An unknown key
        /// yields a fresh entity instead of null.
        /// </summary>
        public void RecuperaSfidaGiornaliera()
        {

            Global.SfidaGiornalieraEnt = new SfidaGiornalieraEnt();
            Global.SfidaGiornalieraEnt.IsEnabled = false;


            string chiave = CrossSettings.Current.GetValueOrDefault("sfidagiornaliera_key", "");
            Global.SfidaGiornalieraEnt = new SfidaGiornalieraList().GetSfidaFromKey(chiave);
            // The stored end time is converted to local time before the comparison below. Once the
            // current time is past it, the challenge is marked disabled, but its other fields are
            // still filled in.
            DateTime endTime = CrossSettings.Current.GetValueOrDefault("sfidagiornaliera_endtime", DateTime.MinValue).ToLocalTime();
            int occurs = CrossSettings.Current.GetValueOrDefault("sfidagiornaliera_occurs", 1);
            int bonusTotale = CrossSettings.Current.GetValueOrDefault("sfidagiornaliera_bonustotale", 300);
            string descrizione = CrossSettings.Current.GetValueOrDefault("sfidagiornaliera_descrizione", "");
            Boolean raggiunta = CrossSettings.Current.GetValueOrDefault("sfidagiornaliera_raggiunta", false);

            if (Global.SfidaGiornalieraEnt != null)
            {
                if (DateTime.Now.CompareTo(endTime) > 0)
                {
                    Global.SfidaGiornalieraEnt.IsEnabled = false;
                }
                Global.SfidaGiornalieraEnt.Occurs = occurs;
                Global.SfidaGiornalieraEnt.EndDate = endTime;
                Global.SfidaGiornalieraEnt.Descrizione = descrizione;
                Global.SfidaGiornalieraEnt.BonusTotale = bonusTotale;
                Global.SfidaGiornalieraEnt.Raggiunta = raggiunta;
            }
            else
            {
                Global.SfidaGiornalieraEnt = new SfidaGiornalieraEnt();
            }

        }

        /// <summary>
        /// Compares the remote minimum version, parsed as a decimal, with Global.AppVersion. Null
        /// or empty text skips the check. Example: a minimum of 3 against version 2 asks the user,
        /// and a yes opens the store page.
        /// </summary>
        private async void ControlloDiVersione()
        {
            string vstr = Global.GlobalSettings.VersioneMinimaApp;
            if (vstr != null)
            {
                if (vstr != "")
                {
                    decimal versioneServer = decimal.Parse(vstr);
                    if (versioneServer > Global.AppVersion)
                    {
                        if (await View.DisplayAlert(AppResources.apptitle, AppResources.aggiornareversione, AppResources.si, "No"))
                        {
                            Device.OpenUri(new Uri("https://play.google.com/store/apps/details?id=com.example.musicduello"));
                        }
                    }
                }

            }
        }

        private void ControlloSfidaTempo()
        {
        }

        private void CaricaParametriGioco()
        {
        }
        
        /// <summary>
        /// Writes the same keys that LetturaInformazioniDuello reads. Points are keyed by
        /// "punticlassifica" plus the current year, so each year keeps its own total, while the
        /// win, draw and loss counts use fixed keys.
        /// </summary>
        public void SalvataggioStatisticheInLocale()
        {
            CrossSettings.Current.AddOrUpdateValue("punticlassifica" + Global.AnnoAttuale.ToString(), Global.UserInfo.PuntiClassifica);
            CrossSettings.Current.AddOrUpdateValue("partitevinte", Global.UserInfo.PartiteVinte);
            CrossSettings.Current.AddOrUpdateValue("partitepareggiate", Global.UserInfo.PartitePareggiate);
            CrossSettings.Current.AddOrUpdateValue("partiteperse", Global.UserInfo.PartitePerse);
        }

        /// <summary>
        /// The getter returns an empty string until Global.UserInfo exists. The setter writes
        /// straight into UserInfo without raising a notification, so callers that need the view
        /// refreshed raise "PlayerName" themselves, as SalvaParametriUtente does.
        /// </summary>
        public String PlayerName
        {
            get 
            {
                if (Global.UserInfo != null)
                {
                    return Global.UserInfo.PlayerName;
                } else
                {
                    return "";
                }                
            }
            set
            { 
                Global.UserInfo.PlayerName = value; 
            }
        }

        /// <summary>
        /// Builds a fresh Global.UserInfo for the device. It starts with a random "Player" name
        /// whose number also serves as PlayerId, then overwrites them with saved values when a
        /// "playername" key exists.
        /// </summary>
        public void CaricaParametriUtente()
        {
            // A missing device id is replaced with "Unknow" followed by 8 random digits
            // (Random.Next excludes its upper bound, so the number runs from 10000000 to
            // 99999998).
            if  (Global.DeviceService.DeviceId == null || Global.DeviceService.DeviceId == "")
            {
                Random rnd = new Random();
                Global.DeviceService.DeviceId = "Unknow" + rnd.Next(10000000, 99999999).ToString();
            }

            Global.UserInfo = new InfoDevice(Global.DeviceService.DeviceId);
            Random random = new Random();
            string numrnd = random.Next(10000000, 99999999).ToString();
            Global.UserInfo.PlayerName = "Player" + numrnd;
            Global.UserInfo.PlayerId = numrnd;

            //carico info salvate da settings
            if (CrossSettings.Current.Contains("playername"))
            {
                Global.UserInfo.PlayerName = CrossSettings.Current.GetValueOrDefault("playername", "");
                Global.UserInfo.PlayerId = CrossSettings.Current.GetValueOrDefault("playerid", "");
                Global.UserInfo.InstallationId = CrossSettings.Current.GetValueOrDefault("installationid", "");
                Global.UserInfo.FacebookLogin = CrossSettings.Current.GetValueOrDefault("facebooklogin", false);
                if (Global.UserInfo.FacebookLogin == true)
                {
                    Global.UserInfo.FacebookToken = CrossSettings.Current.GetValueOrDefault("facebooktoken", "");
                    Global.UserInfo.FacebookUserId = CrossSettings.Current.GetValueOrDefault("facebookuserid", "");
                }
            }

            // Only reached with an empty name when the saved "playername" value itself is empty,
            // because otherwise the random default set above is still in place.
            if (Global.UserInfo.PlayerName == null || Global.UserInfo.PlayerName == "")
            {
                GeneraNomeGiocatore();
            }
        }


        /// <summary>
        /// Saves the name, id and Facebook fields locally and raises notifications for the Facebook
        /// and name properties. The cloud save runs on a task that is not awaited, so this method
        /// finishes before the upload does and its outcome is not reported back.
        /// </summary>
        public async Task SalvaParametriUtente()
        {
            CrossSettings.Current.AddOrUpdateValue("playername", Global.UserInfo.PlayerName);
            CrossSettings.Current.AddOrUpdateValue("playerid", Global.UserInfo.PlayerId);
            CrossSettings.Current.AddOrUpdateValue("facebooklogin", Global.UserInfo.FacebookLogin);
            CrossSettings.Current.AddOrUpdateValue("facebookuserid", Global.UserInfo.FacebookUserId);
            CrossSettings.Current.AddOrUpdateValue("facebooktoken", Global.UserInfo.FacebookToken);

            NotifyPropertyChanged("AccessoFacebookBool");
            NotifyPropertyChanged("NotAccessoFacebookBool");

            NotifyPropertyChanged("PlayerName");
            Task updDevInfo = Task.Run
            (
                async () =>
                {
                    await Global.CloudService.SalvaInfoDevice(Global.UserInfo);
                }
            );
        }

        /// <summary>
        /// A device id longer than 7 characters that also parses as an int gives the name "Player"
        /// plus its first 8 characters, with the full id as PlayerId. Example: "123456789" gives
        /// "Player12345678". Any other id falls back to 8 random digits used for both the name and
        /// the id.
        /// </summary>
        private void GeneraNomeGiocatore()
        {

            string deviceid = "";
            int numnew;
            if (Global.DeviceService.DeviceId.Length > 7)
            {
                if (int.TryParse(Global.DeviceService.DeviceId, out numnew) == true)
                {
                    deviceid = Global.DeviceService.DeviceId.Substring(0, 8);
                    Global.UserInfo.PlayerName = "Player" + deviceid;
                    Global.UserInfo.PlayerId = Global.DeviceService.DeviceId;
                    return;
                }
            }

            Random random = new Random();
            deviceid = random.Next(10000000, 99999999).ToString();
            Global.UserInfo.PlayerName = "Player" + deviceid;
            Global.UserInfo.PlayerId = deviceid;
        }

        /// <summary>
        /// Null-safe pair: with no UserInfo yet, this reports not logged in and
        /// NotAccessoFacebookBool reports true.
        /// </summary>
        public Boolean AccessoFacebookBool
        {
            get {
                if (Global.UserInfo == null) return false;
                return Global.UserInfo.FacebookLogin;
            }
        }

        public Boolean NotAccessoFacebookBool
        {
            get
            {
                if (Global.UserInfo == null) return true;
                return !Global.UserInfo.FacebookLogin;
            }
        }

        /// <summary>
        /// True when the user is not logged in with Facebook, read from Global.UserInfo.
        /// </summary>
        public bool AccessoFacebookVisibility
        {
            get
            {
                if(!Global.UserInfo.FacebookLogin)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Loads the local counters for the current year and the saved objectives, then merges them
        /// with the cloud statistics in LetturaClassificaDuelloCloud.
        /// </summary>
        public async Task LetturaInformazioniDuello()
        {
            Global.UserInfo.PuntiClassifica = CrossSettings.Current.GetValueOrDefault("punticlassifica" + Global.AnnoAttuale.ToString(), 0);
            Global.UserInfo.PartiteVinte = CrossSettings.Current.GetValueOrDefault("partitevinte", 0);
            Global.UserInfo.PartitePareggiate = CrossSettings.Current.GetValueOrDefault("partitepareggiate", 0);
            Global.UserInfo.PartitePerse = CrossSettings.Current.GetValueOrDefault("partiteperse", 0);
            Global.UserInfo.StringaObiettivi= CrossSettings.Current.GetValueOrDefault("obiettivi", "");
            if (Global.UserInfo.StringaObiettivi != "")
            {
                App.ObiettiviGioco.CaricaObiettivi(Global.UserInfo.StringaObiettivi);
            }            
            await LetturaClassificaDuelloCloud();
        }

        /// <summary>
        /// Finds the cloud statistics by PlayerId and falls back to a lookup by PlayerName when the
        /// id is empty or gives no match. It then merges the statistics into UserInfo, saves them
        /// locally, and applies the year-change, game-result, return and Facebook-login follow-ups.
        /// </summary>
        private async Task LetturaClassificaDuelloCloud()
        {
            StatisticheEnt statDuello;

            if (Global.UserInfo.PlayerId != "")
            {
               statDuello = await Global.CloudService.GetDuelloScoreById(Global.UserInfo.PlayerId);
                if (statDuello == null)
                {
                    statDuello = await Global.CloudService.GetDuelloScore(Global.UserInfo.PlayerName);
                }
            }
            else
            {
                statDuello = await Global.CloudService.GetDuelloScore(Global.UserInfo.PlayerName);
            }

            if (statDuello != null)
            {
                // With UsaSoloDatiCloud the cloud values replace the local ones. Otherwise each
                // counter keeps the larger of the two. Example: 500 local points and 300 in the
                // cloud keep 500, while 4 local wins and 6 in the cloud become 6.
                if (Global.UsaSoloDatiCloud == true)
                {
                    Global.UserInfo.PuntiClassifica = statDuello.Punti;
                    Global.UserInfo.PartiteVinte = statDuello.PartiteVinte;
                    Global.UserInfo.PartitePareggiate = statDuello.PartitePareggiate;
                    Global.UserInfo.PartitePerse = statDuello.PartitePerse;
                }
                else
                {
                    if (statDuello.Punti > Global.UserInfo.PuntiClassifica)
                    {
                        Global.UserInfo.PuntiClassifica = statDuello.Punti;
                    }

                    if (statDuello.PartiteVinte > Global.UserInfo.PartiteVinte)
                    {
                        Global.UserInfo.PartiteVinte = statDuello.PartiteVinte;
                    }

                    if (statDuello.PartitePareggiate > Global.UserInfo.PartitePareggiate)
                    {
                        Global.UserInfo.PartitePareggiate = statDuello.PartitePareggiate;
                    }

                    if (statDuello.PartitePerse > Global.UserInfo.PartitePerse)
                    {
                        Global.UserInfo.PartitePerse = statDuello.PartitePerse;
                    }
                }
            }
            else {
                // With no cloud record, an empty StatisticheEnt stands in so that the objective
                // merge below still has a value to read.
                statDuello = new StatisticheEnt();
            }

            Global.UserInfo.StringaObiettivi = App.ObiettiviGioco.UnisciObiettivi(Global.UserInfo.StringaObiettivi, statDuello.Obiettivi);

            SalvataggioStatisticheInLocale();

            if (Global.UserInfo.StringaObiettivi != null && Global.UserInfo.StringaObiettivi != "")
            {
                App.ObiettiviGioco.CaricaObiettivi(Global.UserInfo.StringaObiettivi);
                App.ObiettiviGioco.SalvaObiettivi();
            }

            // Applied at most once per year through the "puntiobiettivo" plus year flag. The
            // points are set, not added, to the objective count times 200, so 7 objectives give
            // 1400 points, and the new total is then pushed to the cloud.
            if (Global.AggiungiPuntiObiettivoCambioAnno == true)
            {
                if (CrossSettings.Current.GetValueOrDefault("puntiobiettivo" + Global.AnnoAttuale.ToString(), false) == false)
                {
                    CrossSettings.Current.AddOrUpdateValue("puntiobiettivo" + Global.AnnoAttuale.ToString(), true);
                    Global.UserInfo.PuntiClassifica = App.ObiettiviGioco.ContaObiettivi() * 200;
                    await Global.CloudService.SetDuelloScore(Global.UserInfo.PlayerName);
                }
            }

            if (Global.RisultatoGioco == true)
            { 
                await App.DuelloModel.AggiornaPunteggioOnLine();
            }

            if (Global.AggiungiPuntiRientro == true)
            {
                await App.ObiettiviGioco.AggiungiPuntiEntrataGioco();
            }

            if (Global.UserInfo.StringaObiettivi != null || Global.UserInfo.StringaObiettivi != "")
            {
                App.ObiettiviGioco.CaricaObiettivi("");
                App.ObiettiviGioco.ControllaObiettivoPartita(Caratteristiche.PartiteGiocate, 0, 0, null, 0, 0);
            }

            // After a Facebook login the score is sent again together with the objective string,
            // and the flag is cleared so this happens only once.
            if (Global.DaLoginFacebook == true)
            {
                await Global.CloudService.SetDuelloScore(Global.UserInfo.PlayerName, Global.UserInfo.StringaObiettivi);
                Global.DaLoginFacebook = false;
            }
        }

        public Boolean ObiettiviEnabled
        {
            get { return _obiettiviEnabled; }
            set
            {
                _obiettiviEnabled = value;
                NotifyPropertyChanged("ObiettiviEnabled");
            }
        }

        public bool AboutSmallVisibility
        {
            get { return _aboutSmallVisibility; }
            set
            {
                _aboutSmallVisibility = value;
                NotifyPropertyChanged("AboutSmallVisibility");
            }
        }

        public bool AboutLargeVisibility
        {
            get { return _aboutLargeVisibility; }
            set
            {
                _aboutLargeVisibility = value;
                NotifyPropertyChanged("AboutLargeVisibility");
            }
        }

        public bool NoBannerVisibility
        {
            get { return _noBannerVisibility; }
            set
            {
                _noBannerVisibility = value;
                NotifyPropertyChanged("NoBannerVisibility");
            }
        }

        public Boolean StatusBarIsVisible
        {
            get { return _statusBarIsVisible; }
            set
            {
                _statusBarIsVisible = value;
                NotifyPropertyChanged("StatusBarIsVisible");
            }
        }

        public string StatusBarText
        {
            get { return _statusBarText; }
            set
            {
                _statusBarText = value;
                NotifyPropertyChanged("StatusBarText");
            }
        }

        /// <summary>
        /// Setting the busy flag also sets OpacityView: 0.5 while busy and 1.0 otherwise. Code that
        /// sets the opacity directly is overwritten the next time this flag changes.
        /// </summary>
        public Boolean BusyIndicator
        {
            get { return _busyIndicator; }
            set
            {
                _busyIndicator = value;
                NotifyPropertyChanged("BusyIndicator");
                if (value == true)
                {
                    OpacityView = 0.5;
                }
                else
                {
                    OpacityView =1.0;
                }
            }
        }

        public Double OpacityView
        {
            get { return _opacityView; }
            set
            {
                _opacityView = value;
                NotifyPropertyChanged("OpacityView");
            }
        }

        /// <summary>
        /// Delegates to the Android service to close the app, the same call the startup retry
        /// prompt makes when the user chooses to exit.
        /// </summary>
        public async void CloseApp()
        {
            Global.CreateService.AndroidServices().CloseApp();
        }
    }
}
