/*
 * Holds the state of one online duel between a home and an away player: names, ids, scores, track
 * progress, guessed tracks, ranking points, status and game settings. The name, score,
 * track-progress and guessed-track properties raise PropertyChanged on each assignment, so bound
 * views refresh as the duel advances. Every other property is a plain auto-property and notifies
 * nobody when changed.
 */
using System;
using System.ComponentModel;

namespace MusicDuello.Common.Entities
{
    public class DuelloOnLine : INotifyPropertyChanged
    {
        /// <summary>
        /// Auto-properties such as this raise no notification, so a view bound to them only shows a
        /// new value when it rereads the object.
        /// </summary>
        public TipiDuelloEnum Tipo { get; set; }
        public string Key { get; set; }
        public string Guid { get; set; }

        private string _playerNameHome;
        public string PlayerNameHome
        {
            get { return _playerNameHome; }
            set
            {
                // The event fires even when the assigned value equals the current one, so
                // listeners may receive repeated notifications for an unchanged value.
                _playerNameHome = value;
                // The string must match the property name exactly; a mismatch leaves listeners
                // watching this property without updates.
                NotifyPropertyChanged("PlayerNameHome");
            }
        }
        private string _playerNameAway;
        public string PlayerNameAway
        {
            get { return _playerNameAway; }
            set
            {
                _playerNameAway = value;
                NotifyPropertyChanged("PlayerNameAway");
            }
        }

        public string PlayerIdHome { get; set; }
        public string PlayerIdAway { get; set; }

        private int _punteggioHome;
        public int PunteggioHome
        {
            get { return _punteggioHome; }
            set
            {
                _punteggioHome = value;
                NotifyPropertyChanged("PunteggioHome");
            }
        }
        private int _punteggioAway;
        public int PunteggioAway
        {
            get { return _punteggioAway; }
            set
            {
                _punteggioAway = value;
                NotifyPropertyChanged("PunteggioAway");
            }
        }

        private int _progrTracciaHome;
        public int ProgrTracciaHome
        {
            get { return _progrTracciaHome; }
            set
            {
                _progrTracciaHome = value;
                NotifyPropertyChanged("ProgrTracciaHome");
            }
        }
        private int _progrTracciaAway;
        public int ProgrTracciaAway
        {
            get { return _progrTracciaAway; }
            set
            {
                _progrTracciaAway = value;
                NotifyPropertyChanged("ProgrTracciaAway");
            }
        }
        private int _tracceIndovinateHome;
        public int TracceIndovinateHome
        {
            get { return _tracceIndovinateHome; }
            set
            {
                _tracceIndovinateHome = value;
                NotifyPropertyChanged("TracceIndovinateHome");
            }
        }
        private int _tracceIndovinateAway;
        public int TracceIndovinateAway
        {
            get { return _tracceIndovinateAway; }
            set
            {
                _tracceIndovinateAway = value;
                NotifyPropertyChanged("TracceIndovinateAway");
            }
        }

        /// <summary>
        /// Stored as a single string; this class does not parse or check its format.
        /// </summary>
        public string TracceGioco { get; set; }
        public int PuntiClassificaHome { get; set; }
        public int PuntiClassificaAway { get; set; }
        public string Dettaglio { get; set; }

        public string MatchStatusHome { get; set; }
        public string MatchStatusAway { get; set; }

        public string GenereMusicale { get; set; }

        public string Country { get; set; }

        public bool GenereDaCloud { get; set; }

        public string VersioneGioco { get; set; }

        #region notifyevents
        /// <summary>
        /// Stays null until the first handler subscribes, which is why NotifyPropertyChanged checks
        /// it before invoking.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region eventmethods
        private void NotifyPropertyChanged(string propertyName)
        {
            // Copying to a local means the null check and the call use the same delegate, even if
            // the last handler unsubscribes on another thread in between.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
