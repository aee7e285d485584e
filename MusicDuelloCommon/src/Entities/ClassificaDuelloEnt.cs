/*
 * Holds one year's ranking as a serializable data contract whose two properties raise
 * PropertyChanged when assigned, so a bound view refreshes when the year or the whole list is
 * replaced.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MusicDuello.Common.Entities
{
    [DataContract]
    public class ClassificaDuelloEnt: INotifyPropertyChanged
    {
        public ClassificaDuelloEnt()
        {
        }

        private int _anno;
        [DataMember]
        public int Anno
        {
            get { return _anno; }
            set
            {
                _anno = value;
                NotifyPropertyChanged(nameof(Anno));
            }
        }

        private IList<PunteggioItem> _classifica;
        [DataMember]
        public IList<PunteggioItem> Classifica
        {
            get { return _classifica; }
            set
            {
                // Only replacing the list notifies here; adding or removing items in the existing
                // list raises no event from this class.
                _classifica = value;
                NotifyPropertyChanged(nameof(Classifica));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised on every set, even when the value is unchanged. With no subscriber the call does
        /// nothing.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
