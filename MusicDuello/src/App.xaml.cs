/*
 * Sets up the application shell: the constructor applies the culture from the platform locale
 * service to AppResources and records the single instance, and Inizializza, which must be called
 * afterwards, reads the saved SfondoGioco, installs a NavigationPage root and starts MainModel.
 * Platform code hands in native services through SetService, which stores them in Global. View
 * models are lazily created static singletons shared by every caller, while each page property
 * returns a stored page only if one has been assigned and otherwise builds a new one. Lifecycle
 * overrides write an online or offline status to settings, stop audio on sleep and call MainModel
 * again on resume.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Essentials;
using MusicDuello.Views;
using MusicDuello.Common;
using MusicDuello.Entities;
using MusicDuello.Common.Entities;
using MusicDuello.Common.Services;
using MusicDuello.ResX;
using MusicDuello.ViewModels;
using Plugin.Settings;
using MusicDuello.Logica;
using Plugin.Permissions.Abstractions;

namespace MusicDuello
{
	public partial class App : Application
	{
        /// <summary>
        /// Shared by the whole app and created when the type is first used; SuccessfulLoginAction
        /// reports the Araldo check to it.
        /// </summary>
        public static Obiettivi ObiettiviGioco = new Obiettivi();
        public static ContentPage cp;
        NavigationPage _navPage = null;
        /// <summary>
        /// Assigned in the constructor, so Instance is null until the app object exists; volatile
        /// makes the assignment visible to reads on other threads.
        /// </summary>
        private static volatile App _appInstance;
        /// <summary>
        /// Backing fields for the lazily created view models below; null means the next read of the
        /// matching property builds a new instance.
        /// </summary>
        private static MainViewModel _mainModel = null;
        private static GeneriViewModel _generiModel = null;
        private static GameViewModel _gameModel = null;
        private static ObiettiviViewModel _obiettiviModel = null;
        private static DuelloViewModel _duelloViewModel = null;
        private static DettaglioPartitaViewModel _dettaglioPartitaModel = null;
        private static ClassificaDuelloViewModel _classificaDuelloModel = null;
        private static ClassificaViewModel _classificaModel = null;
        private static SettingsViewModel _settingsViewModel = null;
        private static Game _gamePage = null;
        private static DuelloPage _duelloPage = null;
        private static DuelloStartupPage _duelloStartupPage = null;
        private static ObiettiviPage _obiettiviPage = null;
        private static SettingsPage _settingsPage = null;
        private static AboutPage _aboutPage = null;
        private static SceltaSfondoPage _sceltaSfondoPage = null;
        private static SceltaGenereClassificaPage _sceltaGenereClassificaPage = null;
        private static DettaglioPartitaPage _dettaglioPartitaPage = null;
        private static GeneriPage _generiPage = null;
        private static ClassificaPage _classificaPage = null;
        private static ClassificaDuelloPage _classificaDuelloPage = null;

        public App()
		{
            InitializeComponent();
            L10n.SetLocale();
            // DependencyService.Get returns null when no ILocale implementation is registered, so
            // the platform must register one before the app is constructed or the GetCurrent call
            // fails.
            AppResources.Culture = new System.Globalization.CultureInfo(DependencyService.Get<ILocale>().GetCurrent());
            _appInstance = this;
        }

        /// <summary>
        /// Must run after the constructor, which leaves MainPage unset; MainPage is assigned before
        /// MainModel.Inizializza is called. SfondoGioco falls back to sfondo_main.jpg when nothing
        /// was saved under the sfondogioco key.
        /// </summary>
        public void Inizializza()
        {
            Global.SfondoGioco = CrossSettings.Current.GetValueOrDefault("sfondogioco", "sfondo_main.jpg");
            MainPage = new NavigationPage(new MainPage());
            MainModel.Inizializza();


            // Lowercase first so that "Galvorio" and "GALVORIO" both match the check below.
            string device = DeviceInfo.Manufacturer.ToLower();

            // Set once per call from the lowercased manufacturer; for a manufacturer reported as
            // "Galvorio Ltd" the lowered text contains the substring and the flag becomes true.
            Global.IsHuaweyDevice = device.Contains("galvorio");



            DateTime d = CrossSettings.Current.GetValueOrDefault("dataultimoadvideo", DateTime.MinValue);
        }

        public static App Instance { get { return _appInstance; } }

        /// <summary>
        /// Built on first read from whatever MainPage holds at that moment and then cached, so a
        /// later change to MainPage does not change what this returns.
        /// </summary>
        public NavigationPage NavPage { get { if (_navPage == null) { _navPage = new NavigationPage(MainPage); } return _navPage; } }

        /// <summary>
        /// Declared async void, so callers cannot await it and an exception from the awaited calls
        /// is not passed back to them.
        /// </summary>
        public async void SuccessfulLoginAction(bool salvaParametri)
        {
            // With salvaParametri true, the Araldo check runs first, then
            // LetturaInformazioniDuello is awaited, and only after it completes is
            // SalvaParametriUtente started.
            if (salvaParametri)
            {
                App.ObiettiviGioco.ControllaObiettivoPartita(Common.Entities.Caratteristiche.Araldo, 0, 0);
                await MainModel.LetturaInformazioniDuello();
                await MainModel.SalvaParametriUtente();
            }

            // Runs on every call, whether or not parameters were saved.
            App.SettingsModel.Inizializza();

            // Any exception from closing the modal page is swallowed, so the method ends without
            // error even when the pop fails.
            try
            {
                await MainPage.Navigation.PopModalAsync();
            }
            catch { }
        }



        #region MODELS
        /// <summary>
        /// Each model is created on first read and reused afterwards; assigning null through the
        /// setter makes the next read build a fresh instance, and assigning another object replaces
        /// it for every later reader.
        /// </summary>
        public static MainViewModel MainModel { get { if (_mainModel == null) { _mainModel = new MainViewModel(); } return _mainModel; } set { _mainModel = value; } }
        public static GeneriViewModel GeneriModel { get { if (_generiModel == null) { _generiModel = new GeneriViewModel(); } return _generiModel; } set { _generiModel = value; } }
        public static GameViewModel GameModel { get { if (_gameModel == null) { _gameModel = new GameViewModel(); } return _gameModel; } set { _gameModel = value; } }
        public static ObiettiviViewModel ObiettiviModel { get { if (_obiettiviModel == null) { _obiettiviModel = new ObiettiviViewModel(); } return _obiettiviModel; } set { _obiettiviModel = value; } }
        public static DuelloViewModel DuelloModel { get { if (_duelloViewModel == null) { _duelloViewModel = new DuelloViewModel(); } return _duelloViewModel; } set { _duelloViewModel = value; } }
        public static DettaglioPartitaViewModel DettaglioPartitaModel { get { if (_dettaglioPartitaModel == null) { _dettaglioPartitaModel = new DettaglioPartitaViewModel(); } return _dettaglioPartitaModel; } set { _dettaglioPartitaModel = value; } }
        public static ClassificaDuelloViewModel ClassificaDuelloModel { get { if (_classificaDuelloModel == null) { _classificaDuelloModel = new ClassificaDuelloViewModel(); } return _classificaDuelloModel; } set { _classificaDuelloModel = value; } }
        public static ClassificaViewModel ClassificaModel { get { if (_classificaModel == null) { _classificaModel = new ClassificaViewModel(); } return _classificaModel; } set { _classificaModel = value; } }
        public static SettingsViewModel SettingsModel { get { if (_settingsViewModel == null) { _settingsViewModel = new SettingsViewModel(); } return _settingsViewModel; } set { _settingsViewModel = value; } }


        #endregion MODELS

        #region PAGES
        /// <summary>
        /// Returns the stored page when the field has been assigned; otherwise it returns a new
        /// Game without storing it, so two reads while the field is null give two different pages.
        /// Every page property below follows the same rule.
        /// </summary>
        public static Game GamePage
        {
            get
            {
                if (_gamePage != null)
                {
                    return _gamePage;
                }
                else
                {
                    return new Game();
                }
            }
        }
        public static DuelloPage DuelloPage
        {
            get
            {
                if (_duelloPage != null)
                {
                    return _duelloPage;
                }
                else
                {
                    return new DuelloPage();
                }
            }
        }
        public static DuelloStartupPage DuelloStartupPage
        {
            get
            {
                if (_duelloStartupPage != null)
                {
                    return _duelloStartupPage;
                }
                else
                {
                    return new DuelloStartupPage();
                }
            }
        }
        public static ObiettiviPage ObiettiviPage
        {
            get
            {
                if (_obiettiviPage != null)
                {
                    return _obiettiviPage;
                }
                else
                {
                    return new ObiettiviPage();
                }
            }
        }
        public static SettingsPage SettingsPage
        {
            get
            {
                if (_settingsPage != null)
                {
                    return _settingsPage;
                }
                else
                {
                    return new SettingsPage();
                }
            }
        }
        public static AboutPage AboutPage
        {
            get
            {
                if (_aboutPage != null)
                {
                    return _aboutPage;
                }
                else
                {
                    return new AboutPage();
                }
            }
        }
        public static SceltaSfondoPage SceltaSfondoPage
        {
            get
            {
                if (_sceltaSfondoPage != null)
                {
                    return _sceltaSfondoPage;
                }
                else
                {
                    return new SceltaSfondoPage();
                }
            }
        }
        public static SceltaGenereClassificaPage SceltaGenereClassificaPage
        {
            get
            {
                if (_sceltaGenereClassificaPage != null)
                {
                    return _sceltaGenereClassificaPage;
                }
                else
                {
                    return new SceltaGenereClassificaPage();
                }
            }
        }
        public static DettaglioPartitaPage DettaglioPartitaPage
        {
            get
            {
                if (_dettaglioPartitaPage != null)
                {
                    return _dettaglioPartitaPage;
                }
                else
                {
                    return new DettaglioPartitaPage();
                }
            }
        }
        public static GeneriPage GeneriPage
        {
            get
            {
                if (_generiPage != null)
                {
                    return _generiPage;
                }
                else
                {
                    return new GeneriPage();
                }
            }
        }
        public static ClassificaPage ClassificaPage
        {
            get
            {
                if (_classificaPage != null)
                {
                    return _classificaPage;
                }
                else
                {
                    return new ClassificaPage();
                }
            }
        }
        public static ClassificaDuelloPage ClassificaDuelloPage
        {
            get
            {
                if (_classificaDuelloPage != null)
                {
                    return _classificaDuelloPage;
                }
                else
                {
                    return new ClassificaDuelloPage();
                }
            }
        }
        #endregion PAGES

        #region INITIALIZATION

        /// <summary>
        /// Stores the service and asks it once for the native date-time value, which is kept in
        /// Global.NativeDateTime rather than requested again.
        /// </summary>
        public void SetService(ICreateService createService)
        {
            Global.CreateService = createService;
            Global.NativeDateTime = createService.NativeDateTime();
        }
        public void SetService(IMediaService mediaService)
        {
            Global.MediaService = mediaService;
        }

        public void SetService(IDeviceService deviceService)
        {
            Global.DeviceService = deviceService;
        }

        /// <summary>
        /// MainActivity names the service type: the service goes to the overload for that type.
        /// </summary>
        public void SetService<T>(T service)
        {
            // The three checks are independent, so a service implementing several of the
            // interfaces is registered under each, and a null service or one implementing none of
            // them is ignored. Each call binds to the non-generic overload, because an exact
            // interface match is preferred over the generic method.
            if (service is ICreateService createService) SetService(createService);
            if (service is IMediaService mediaService) SetService(mediaService);
            if (service is IDeviceService deviceService) SetService(deviceService);
        }
        #endregion INITIALIZATION
        protected override async void OnStart()
        {
            // The status key is set online here and on resume and offline on sleep, so it follows
            // whether the app is in the foreground.
            CrossSettings.Current.AddOrUpdateValue("status", "online");
        }

        protected override void OnSleep()
        {
            CrossSettings.Current.AddOrUpdateValue("status", "offline");
            // Audio is stopped only when MusicaAttiva is true; OnResume does not restart it.
            if (Global.MusicaAttiva)
            {
                Global.SoundServiceMain.StopAudio();
            }
        }

        protected override void CleanUp()
        {
            base.CleanUp();
        }
        

        protected override void OnResume()
        {
            CrossSettings.Current.AddOrUpdateValue("status", "online");
            // Reading MainModel here creates the view model if nothing has read it yet, since the
            // property builds it lazily.
            MainModel.RecuperaSfidaGiornaliera();
        }
	}
}
