/*
 * View model for the settings page. The five toggles (music, sounds, daily challenge, location and
 * timed challenge) keep no state of their own. Their getters read Global, and their setters write
 * Global, raise PropertyChanged and persist the value under a fixed Plugin.Settings key, so a
 * change applies app-wide and survives restarts. Inizializza sets which controls show based on the
 * Facebook login state. ConfermaPlayerName validates a new name and saves it locally and in the
 * cloud, and DisconnettiFacebook undoes the login. The View property must be assigned first, since
 * alerts and navigation go through it.
 */
using MusicDuello.Common;
using MusicDuello.Common.Entities;
using MusicDuello.ResX;
using MusicDuello.Views;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace MusicDuello.ViewModels
{
    public class SettingsViewModel : BaseViewModel
    {
        public SettingsViewModel()
        {
        }

        /// <summary>
        /// Raises change notifications for PlayerName and SfondoGioco so bindings re-read them. A
        /// Facebook login locks the name field and shows Disconnetti instead of Connetti; otherwise
        /// the reverse. PlayerName is then reloaded from Global.UserInfo, which discards any
        /// unconfirmed edit.
        /// </summary>
        public void Inizializza()
        {
            BusyIndicator = false;
            this.NotifyPropertyChanged("PlayerName");
            this.NotifyPropertyChanged("SfondoGioco");

            if (Global.UserInfo.FacebookLogin)
            {
                PlayerNameEditabile = false;
                ConnettiIsVisible = false;
                DisconnettiIsVisible = true;
            }
            else
            {
                PlayerNameEditabile = true;
                ConnettiIsVisible = true;
                DisconnettiIsVisible = false;
            }

            PlayerName = Global.UserInfo.PlayerName;
        }

        private SettingsPage _view;

        public SettingsPage View
        {
            get { return _view; }
            set { _view = value; }
        }
        public SceltaSfondoPage SceltaSfondoView
        {
            get { return _sceltaSfondoView; }
            set { _sceltaSfondoView = value; }
        }

        private bool _musicaAttiva;
        private bool _suoniAttivi;
        private bool _sfidaGiornalieraAbilitata;
        private bool _localizzazioneAttiva;
        private bool _sfidaTempoEnabled;
        private List<CodiceDescr> _elencoSfondi = null;
        private SceltaSfondoPage _sceltaSfondoView;

        public bool MusicaAttiva
        {
            get
            {
                return Global.MusicaAttiva;
            }
            set
            {
                Global.MusicaAttiva = value;
                this.NotifyPropertyChanged("MusicaAttiva");
                Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("musicaattiva", Global.MusicaAttiva);
            }
        }
        public bool SuoniAttivi
        {
            get
            {
                return Global.SuoniAttivi;
            }
            set
            {
                Global.SuoniAttivi = value;
                this.NotifyPropertyChanged("SuoniAttivi");
                Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("suoniattivi", Global.SuoniAttivi);
            }
        }

        public bool SfidaGiornalieraAbilitata
        {
            get
            {
                return Global.SfidaGiornalieraAbilitata;
            }
            set
            {
                Global.SfidaGiornalieraAbilitata = value;
                NotifyPropertyChanged("SfidaGiornalieraAbilitata");
                Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("sfidagiornaliera_abilitata", Global.SfidaGiornalieraAbilitata);
            }
        }

        public bool LocalizzazioneAttiva
        {
            get
            {
                return Global.Localizzazione;
            }
            set
            {
                Global.Localizzazione = value;
                // A failing change notification is swallowed here, so the setting is still written
                // to storage below.
                try
                {
                    this.NotifyPropertyChanged("LocalizzazioneAttiva");
                }
                catch
                { }
                Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("localizzazione", Global.Localizzazione);
            }
        }

        public bool SfidaTempoEnabled
        {
            get
            {
                return Global.GlobalSettings.SfidaATempoEnabled;
            }
            set
            {
                Global.GlobalSettings.SfidaATempoEnabled = value;
                NotifyPropertyChanged("SfidaTempoEnabled");
                Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("SfidaTempo_Enabled", Global.GlobalSettings.SfidaATempoEnabled);
            }
        }


        /// <summary>
        /// Reads Global.SfidaATempoEnabled, a different member from the
        /// Global.GlobalSettings.SfidaATempoEnabled that SfidaTempoEnabled reads and writes. No
        /// change notification is raised for it.
        /// </summary>
        public bool SfidaTempoIsVisible
        {
            get
            {
                if (!Global.SfidaATempoEnabled)
                    return false;
                else
                    return true;
            }
        }
        /// <summary>
        /// Opens the shared App.SceltaSfondoPage instance as a modal page over the settings view.
        /// </summary>
        public void ScegliSfondo()
        {
            this._view.Navigation.PushModalAsync(App.SceltaSfondoPage);
        }

        /// <summary>
        /// Built on first read, and rebuilt if the list is found empty. Each of the 13 entries
        /// pairs an image file name with its localized label.
        /// </summary>
        public List<CodiceDescr> ElencoSfondi
        {
            get
            {
                if (_elencoSfondi == null || _elencoSfondi.Count == 0)
                {
                    _elencoSfondi = new List<CodiceDescr>();
                    _elencoSfondi.Add(new CodiceDescr("sfondo_nosfondo.jpg", AppResources.sfondo_nosfondo));
                    _elencoSfondi.Add(new CodiceDescr("sfondo_main.jpg", AppResources.sfondo_default));
                    _elencoSfondi.Add(new CodiceDescr("sfondo_ambient.jpg", AppResources.sfondo_ambient));
                    _elencoSfondi.Add(new CodiceDescr("sfondo_sfondo001.jpg", AppResources.sfondo_nota));
                    _elencoSfondi.Add(new CodiceDescr("sfondo_sfondo002.jpg", AppResources.sfondo_fantasy));
                    _elencoSfondi.Add(new CodiceDescr("sfondo_sfondo003.jpg", AppResources.sfondo_nota2));
                    _elencoSfondi.Add(new CodiceDescr("sfondo_sfondo004.jpg", AppResources.sfondo_spartito));
                    _elencoSfondi.Add(new CodiceDescr("sfondo_sfondo005.jpg", AppResources.sfondo_chitarra));
                    _elencoSfondi.Add(new CodiceDescr("sfondo_sfondo006.jpg", AppResources.sfondo_chitarra2));
                    _elencoSfondi.Add(new CodiceDescr("sfondo_sfondo007.jpg", AppResources.sfondo_goccia));
                    _elencoSfondi.Add(new CodiceDescr("sfondo_sfondo008.jpg", AppResources.sfondo_fiore));
                    _elencoSfondi.Add(new CodiceDescr("sfondo_natura.jpg", AppResources.sfondo_natura));
                    _elencoSfondi.Add(new CodiceDescr("sfondo_cielo.jpg", AppResources.sfondo_cielo));
                }
                return _elencoSfondi;
            }
        }

        /// <summary>
        /// Saves the choice in Global and under the "sfondogioco" key, then has App.MainModel apply
        /// it.
        /// </summary>
        public void SceltaComboSfondo(string sfondo)
        {
            Global.SfondoGioco = sfondo;
            Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("sfondogioco", sfondo);
            App.MainModel.AggiornaSfondoGioco();
        }

        /// <summary>
        /// Validation runs first, so its alerts can appear before the Facebook check is reached. A
        /// name is stored only when it passes and the user is not logged in with Facebook. The
        /// confirmation alert shows only after the cloud save has completed.
        /// </summary>
        public async void ConfermaPlayerName()
        {
            if (ControlloPlayerName(_playerName) && !Global.UserInfo.FacebookLogin)
            {
                Global.UserInfo.PlayerName = _playerName;
                Plugin.Settings.CrossSettings.Current.AddOrUpdateValue("playername", _playerName);
                await Global.CloudService.SalvaInfoDevice(Global.UserInfo);
                View.DisplayAlert(AppResources.apptitle, AppResources.okplayername1, "Ok");
            }
        }

        /// <summary>
        /// Starts true, which matches the non-Facebook layout until Inizializza runs.
        /// </summary>
        private bool _playerNameEditabile = true;
        private bool _disconnettiIsVisible;
        private bool _busyIndicator;

        public bool PlayerNameEditabile
        {
            get { return _playerNameEditabile; }
            set
            {
                _playerNameEditabile = value;
                NotifyPropertyChanged("PlayerNameEditabile");
                NotifyPropertyChanged("PlayerNameNotEditabile");
            }
        }

        /// <summary>
        /// Inverse of PlayerNameEditabile. It has no setter, so the PlayerNameEditabile setter
        /// raises its notification.
        /// </summary>
        public bool PlayerNameNotEditabile
        {
            get { return !_playerNameEditabile; }
        }

        /// <summary>
        /// Seeded from Global.UserInfo when the view model is created. Edits stay here until
        /// ConfermaPlayerName copies them back.
        /// </summary>
        private string _playerName = Global.UserInfo.PlayerName;
        public string PlayerName
        {
            get { return _playerName; }
            set
            {
                _playerName = value;
                NotifyPropertyChanged("PlayerName");
            }
        }
        /// <summary>
        /// Allowed characters. Each name character is lowercased before the lookup, so uppercase
        /// letters pass too.
        /// </summary>
        string caratteriAmmessiUser = "abcdefghijklmnopqrstuvxywz0123456789-.";
        Common.Services.ILocalStorageService st = Global.CreateService.LocalStorageService();
        /// <summary>
        /// Makes three checks: length from 6 to 20 inclusive, every character in
        /// caratteriAmmessiUser, and no blocked word inside the lowercased name. Each failed check
        /// shows its own alert, and the blocked-word loop runs even after an earlier failure. For
        /// "Notes.99", the length of 8 passes and every lowercased character is allowed, so the
        /// result depends only on the blocked words. "Ab" fails at length 2.
        /// </summary>
        private bool ControlloPlayerName(string playerName)
        {
            bool ctrl = true;
            if (ctrl == true)
            {
                if (playerName.Length < 6 || playerName.Length > 20)
                {
                    View.DisplayAlert(AppResources.apptitle, AppResources.errplayername1, "Ok");
                    ctrl = false;
                }
            }
            if (ctrl == true)
            {
                for (int i = 0; i < playerName.Length; i++)
                {
                    if (caratteriAmmessiUser.IndexOf(playerName[i].ToString().ToLower()) == -1)
                    {
                        string msg = AppResources.errplayername2 + " (" + AppResources.caratteriammessi + " " + caratteriAmmessiUser + ")";
                        View.DisplayAlert(AppResources.apptitle, msg, "Ok");
                        ctrl = false;
                        break;
                    }
                }
            }
            // Substring match, so a blocked word inside a longer name also rejects it.
            ParoleBloccate paroleBloccate = new ParoleBloccate();
            foreach (var parolaBloccata in paroleBloccate)
            {
                if (playerName.ToLower().IndexOf(parolaBloccata) > -1)
                {
                    View.DisplayAlert(AppResources.apptitle, AppResources.errplayername3, "Ok");

                    ctrl = false;
                }
            }
            return ctrl;
        }



        public void AccessoFacebook()
        {
            this._view.Navigation.PushModalAsync(new LoginPage());
        }

        /// <summary>
        /// Clears FacebookToken, FacebookLogin and PuntiClassifica, then awaits
        /// SalvaParametriUtente before restoring the editable-name layout. PlayerName is raised so
        /// the view re-reads the field.
        /// </summary>
        public async void DisconnettiFacebook()
        {
            Global.UserInfo.FacebookToken = "";
            Global.UserInfo.FacebookLogin = false;
            Global.UserInfo.PuntiClassifica = 0;
            await App.MainModel.SalvaParametriUtente();
            PlayerNameEditabile = true;
            this.NotifyPropertyChanged("PlayerName");
            ConnettiIsVisible = true;
            DisconnettiIsVisible = false;
        }

        /// <summary>
        /// Starts true, which matches the non-Facebook layout until Inizializza runs.
        /// </summary>
        private bool _connettiIsVisible = true;
        public bool ConnettiIsVisible
        {
            get { return _connettiIsVisible; }
            set
            {
                _connettiIsVisible = value;
                NotifyPropertyChanged("ConnettiIsVisible");
            }
        }

        public bool DisconnettiIsVisible
        {
            get { return _disconnettiIsVisible; }
            set
            {
                _disconnettiIsVisible = value;
                NotifyPropertyChanged("DisconnettiIsVisible");
            }
        }


        public bool BusyIndicator
        {
            get { return _busyIndicator; }
            set
            {
                _busyIndicator = value;
                NotifyPropertyChanged("BusyIndicator");
            }
        }
    }
}
