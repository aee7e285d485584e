/*
 * Holds a match's detail rows for binding and notifies the view when the list is replaced.
 * LinkImmagineArtistaIsVisible reads the global setting on every get and raises no notification.
 */
using System.Collections.Generic;
using MusicDuello.Common;
using MusicDuello.Common.Entities;

namespace MusicDuello.ViewModels {
    public class DettaglioPartitaViewModel : BaseViewModel {
        List<DettaglioPartita> _dettaglioPartitaList;

        public DettaglioPartitaViewModel()
        {
        }

        public List<DettaglioPartita> DettaglioPartitaList
        {
            get { return _dettaglioPartitaList; }
            set
            {
                _dettaglioPartitaList = value;
                NotifyPropertyChanged("DettaglioPartitaList");
            }
        }

        public bool LinkImmagineArtistaIsVisible
        {
            get { return Global.GlobalSettings.LinkImmagineArtista; }
        }
    }
}
