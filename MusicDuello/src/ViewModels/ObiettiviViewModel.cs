/*
 * View model for the goals page. Inizializza pulls the daily challenge and two stored settings.
 * Its properties expose the game goals, the daily challenge and the Facebook login flag by reading
 * shared global state on every get. Setters on the stored fields raise PropertyChanged so bound
 * views refresh.
 */
using MusicDuello.Common;
using MusicDuello.Common.Entities;
using MusicDuello.Entities;
using MusicDuello.ResX;
using MusicDuello.UserControls;
using MusicDuello.Views;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MusicDuello.ViewModels
{
    public class ObiettiviViewModel : BaseViewModel
    {
        SfidaGiornalieraEnt sfidaGiornalieraEnt = null;
        private ObiettiviPage _view;
        private int oraSfida;
        private DateTime dataUltimoBackground;
        private ObiettiviList _obiettiviList;
        private bool _busyIndicator;

        public ObiettiviViewModel()
        {
        }

        /// <summary>
        /// App.MainModel.RecuperaSfidaGiornaliera runs before Global.SfidaGiornalieraEnt is copied,
        /// so the cached entity is whatever that call leaves in Global. When a setting has never
        /// been stored, the reads fall back to DateTime.MinValue and -1.
        /// </summary>
        public void Inizializza()
        {
            App.MainModel.RecuperaSfidaGiornaliera();

            sfidaGiornalieraEnt = Global.SfidaGiornalieraEnt;
            DataUltimoBackground = Plugin.Settings.CrossSettings.Current.GetValueOrDefault("DataUltimoBackground", DateTime.MinValue);
            OraSfida = Plugin.Settings.CrossSettings.Current.GetValueOrDefault("sfidagiornaliera_orasfida", -1);
        }

        public ObiettiviPage View
        {
            get { return _view; }
            set { _view = value; }
        }
        public int OraSfida
        {
            get { return oraSfida; }
            set
            {
                oraSfida = value;
                this.NotifyPropertyChanged("OraSfida");
            }
        }
        public DateTime DataUltimoBackground
        {
            get { return dataUltimoBackground; }
            set
            {
                dataUltimoBackground = value;
                this.NotifyPropertyChanged("DataUltimoBackground");
            }
        }

        /// <summary>
        /// Reads Global on every access rather than the field copied in Inizializza, so it reflects
        /// any later replacement of the global entity.
        /// </summary>
        public SfidaGiornalieraEnt SfidaGiornaliera
        {
            get
            {
                return Global.SfidaGiornalieraEnt;
            }
        }

        /// <summary>
        /// Returns the list held by App.ObiettiviGioco, not the _obiettiviList field.
        /// </summary>
        public ObiettiviList ObiettiviList
        {
            get
            {
                return App.ObiettiviGioco.ObiettiviList;
            }
        }

        public bool FacebookLogin
        {
            get
            {
                return Global.UserInfo.FacebookLogin;
            }
        }

        public void LeggiInfoSfidaTempo()
        {
            Global.SfidaATempoEnabled = Plugin.Settings.CrossSettings.Current.GetValueOrDefault("SfidaTempo_Enabled", false);
            if (!Global.SfidaATempoEnabled)
            {
                Global.SfidaATempoEnabled = true;
            }
        }

        public void ResettaSfidaTempo()
        {
        }


        private void CloudNotAvailable()
        {
        }

        /// <summary>
        /// Each set raises PropertyChanged so a bound activity indicator updates.
        /// </summary>
        public bool BusyIndicator
        {
            get { return _busyIndicator; }
            set
            {
                _busyIndicator = value;
                this.NotifyPropertyChanged("BusyIndicator");
            }
        }
    }
}
