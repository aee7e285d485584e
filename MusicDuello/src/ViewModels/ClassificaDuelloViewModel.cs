using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MusicDuello.Common;
using MusicDuello.Common.Entities;
using MusicDuello.Views;

namespace MusicDuello.ViewModels
{
    /// <summary>
    /// View model for the duel ranking: one board per year, from the first duel season to the
    /// current year, read from the cloud when its year is chosen.
    /// </summary>
    public class ClassificaDuelloViewModel : BaseViewModel
    {
        /// <summary>
        /// First year with a duel ranking.
        /// </summary>
        private const int PrimoAnnoClassifica = 2014;

        private ClassificaDuelloPage _view;
        private List<ClassificaDuelloEnt> _classificheDuello;
        private ClassificaDuelloEnt _classificaDaVisualizzare;
        private List<double> _fontiList = new List<double>();
        private bool _pivotEnabled = true;
        private bool _busyIndicator;
        private bool _classificaVuotaIsVisible;

        public ClassificaDuelloViewModel()
        {
        }

        public new ClassificaDuelloPage View
        {
            get { return _view; }
            set { _view = value; base.View = value; }
        }

        /// <summary>
        /// Builds one empty board per year, newest first, selects the current year and draws the
        /// year menu.
        /// </summary>
        public void Inizializza()
        {
            int annoCorrente = DateTime.Now.Year;
            _classificheDuello = new List<ClassificaDuelloEnt>();
            for (int anno = annoCorrente; anno >= PrimoAnnoClassifica; anno--)
                _classificheDuello.Add(new ClassificaDuelloEnt() { Anno = anno, Classifica = new List<PunteggioItem>() });
            NotifyPropertyChanged("ClassificheDuello");

            ClassificaDaVisualizzare = _classificheDuello.First();
            AggiornaFontiList();
            ClassificaVuotaIsVisible = false;
            PivotEnabled = true;
            View?.CreaMenu();
        }

        public List<ClassificaDuelloEnt> ClassificheDuello
        {
            get { return _classificheDuello; }
        }

        public ClassificaDuelloEnt ClassificaDaVisualizzare
        {
            get { return _classificaDaVisualizzare; }
            set
            {
                _classificaDaVisualizzare = value;
                NotifyPropertyChanged("ClassificaDaVisualizzare");
            }
        }

        /// <summary>
        /// Opacity of each year button, in the order of ClassificheDuello: 1 for the year shown.
        /// </summary>
        public List<double> FontiList
        {
            get { return _fontiList; }
            set
            {
                _fontiList = value;
                NotifyPropertyChanged("FontiList");
            }
        }

        /// <summary>
        /// Reads the year's ranking from the cloud, numbers its rows and shows it. The year buttons
        /// are disabled while it loads.
        /// </summary>
        public async Task VisualizzaClassificheDuelloRete(int anno)
        {
            if (_classificheDuello == null)
                Inizializza();

            var classifica = _classificheDuello.FirstOrDefault(c => c.Anno == anno);
            if (classifica == null)
                return;

            PivotEnabled = false;
            BusyIndicator = true;
            ClassificaDaVisualizzare = classifica;
            AggiornaFontiList();
            // The page may be built after Inizializza (the duel lobby opens it so): its year menu
            // is drawn here too.
            View?.CreaMenu();
            try
            {
                IList<PunteggioItem> punteggi = await Global.CloudService.ClassificaDuelli(anno);
                var righe = new List<PunteggioItem>();
                if (punteggi != null)
                {
                    int progressivo = 0;
                    foreach (var punteggio in punteggi.OrderByDescending(p => p.Punteggio))
                    {
                        progressivo++;
                        punteggio.Progressivo = progressivo.ToString() + ")";
                        punteggio.PunteggioString = punteggio.Punteggio.ToString("0");
                        righe.Add(punteggio);
                    }
                }
                classifica.Classifica = righe;
                ClassificaVuotaIsVisible = righe.Count == 0;
            }
            catch (Exception)
            {
                CloudNotAvailable();
                ClassificaVuotaIsVisible = true;
            }
            finally
            {
                BusyIndicator = false;
                PivotEnabled = true;
            }
            NotifyPropertyChanged("ClassificaDaVisualizzare");
        }

        private void AggiornaFontiList()
        {
            FontiList = _classificheDuello.Select(c => c == _classificaDaVisualizzare ? 1d : 0.8d).ToList();
        }

        public bool PivotEnabled
        {
            get { return _pivotEnabled; }
            set
            {
                _pivotEnabled = value;
                NotifyPropertyChanged("PivotEnabled");
            }
        }

        public bool ClassificaVuotaIsVisible
        {
            get { return _classificaVuotaIsVisible; }
            set
            {
                _classificaVuotaIsVisible = value;
                NotifyPropertyChanged("ClassificaVuotaIsVisible");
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
