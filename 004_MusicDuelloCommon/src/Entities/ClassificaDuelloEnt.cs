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

        /// <summary>
        /// Without [DataMember], serializers that honour [DataContract] skip this list, so only
        /// Anno is carried.
        /// </summary>
        private IList<PunteggioItem> _classifica;
        public IList<PunteggioItem> Classifica
        {
            get { return _classifica; }
            set
            {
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
