/*
 * Base class for the view models: it raises INotifyPropertyChanged events for its two status-bar
 * properties, exposes values held in Global, and builds artist lists from Global.Artisti filtered
 * by Tipo and sorted by Nome. AttendiInfoIniziali polls a Global flag until it is set, and
 * GetArtistaRandom draws from the italianiattuali list without repeating a name until each entry
 * has been drawn once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.ComponentModel;


using MusicDuello.Common;
using MusicDuello.Views;
using MusicDuello.Common.Entities;

namespace MusicDuello.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        private string _statusBarText = "";
        private Page _view;
        private List<string> _estrattiList;
        private bool _statusBarVisible;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name and does nothing when there are no
        /// subscribers. Callers pass the name as a string, so a renamed property needs its string
        /// changed too.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public Page View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = value;
            }
        }

        public string SfondoGioco
        {
            get
            {
                return Global.SfondoGioco;
            }
        }

        public void ControllaPresenzaRete()
        {
            Global.ReteDatiWifi = true;
        }

        /// <summary>
        /// The flag is checked only after the first 200 ms delay, so the wait lasts at least that
        /// long even when the flag is already true; after that it polls every 200 ms and returns
        /// only once Global.InfoInizialiRicevute is true.
        /// </summary>
        public async Task AttendiInfoIniziali()
        {
            do
            {
                await Task.Delay(200);
            }
            while (!Global.InfoInizialiRicevute);
        }

        public void CloudNotAvailable()
        {
        }

        public List<CodiceDescr> Generi => Global.Generi;
        /// <summary>
        /// Each read filters and sorts Global.Artisti again and returns a new list, so repeated
        /// reads repeat the work.
        /// </summary>
        public List<ArtistaEnt> Revival => Global.Artisti.Where(a => a.Tipo == "revival").OrderBy(o => o.Nome).ToList();
        public List<ArtistaEnt> Artisti => Global.Artisti.Where(t => t.Tipo == "artistivari").OrderBy(o => o.Nome).ToList();
        public List<ArtistaEnt> ItalianiAttuali => Global.Artisti.Where(t => t.Tipo == "italianiattuali").OrderBy(o => o.Nome).ToList();

        /// <summary>
        /// Remembers drawn names in _estrattiList and starts over when its count equals the number
        /// of italianiattuali artists: with 3 artists, the fourth call finds 3 names stored, clears
        /// the list and can draw any of them again. With no such artist, Next(0, 0) gives 0 and
        /// ElementAt(0) throws. Names are matched by Nome but the reset is by count, so two artists
        /// sharing a Nome keep the count below the total and leave no unused name to draw.
        /// </summary>
        public ArtistaEnt GetArtistaRandom()
        {
            if (_estrattiList == null || _estrattiList.Count == ItalianiAttuali.Count)
            {
                _estrattiList = new List<string>();
            }

            ArtistaEnt a;
            bool daInserire;

            do
            {
                daInserire = true;
                // Next excludes its upper bound, so n runs from 0 to Count minus 1; the loop
                // repeats while the drawn name is already in the list.
                int n = new Random().Next(0, ItalianiAttuali.Count);
                a = ItalianiAttuali.ElementAt(n);

                foreach (string nomeartista in _estrattiList)
                {
                    if (nomeartista == a.Nome)
                    {
                        daInserire = false;
                    }
                }
            }
            while (!daInserire);

            _estrattiList.Add(a.Nome);

            return a;
        }

        /// <summary>
        /// Both setters raise PropertyChanged on every assignment, even when the value is
        /// unchanged.
        /// </summary>
        public string StatusBarText
        {
            get
            {
                return _statusBarText;
            }
            set
            {
                _statusBarText = value;
                NotifyPropertyChanged("StatusBarText");
            }
        }
        public bool StatusBarVisible
        {
            get
            {
                return _statusBarVisible;
            }
            set
            {
                _statusBarVisible = value;
                NotifyPropertyChanged("StatusBarVisible");
            }
        }
    }
}
