/*
 * A serializable record of one track choice that tells bound listeners when its displayed values
 * change. Its string, visibility and opacity setters raise PropertyChanged for themselves. Setting
 * TrackName or ArtistName also raises it for FullName, which is computed from those two fields and
 * SoloNomeTraccia.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace MusicDuello.Common.Entities
{
    [DataContract]
    public class SceltaTracciaEnt : INotifyPropertyChanged
    {
        public SceltaTracciaEnt()
        {
        }

        private int _id;

        [DataMember]
        public int Id
        {
            get => _id;
            set => _id = value;
        }


        private string _trackName;

        [DataMember]
        public string TrackName
        {
            get => _trackName;
            set
            {
                _trackName = value;
                NotifyPropertyChanged(nameof(TrackName));
                // FullName has no field of its own, so this extra event is what makes anything
                // bound to FullName read the new text.
                NotifyPropertyChanged(nameof(FullName));
            }
        }

        private string _artistName;

        [DataMember]
        public string ArtistName
        {
            get => _artistName;
            set
            {
                _artistName = value;
                NotifyPropertyChanged(nameof(ArtistName));
                NotifyPropertyChanged(nameof(FullName));
            }
        }

        private int _randTrack;

        [DataMember]
        public int RandTrack
        {
            get => _randTrack;
            // Unlike the name, visibility and opacity setters, this and the two flag setters below
            // raise no event, so bound views only see the new value on their next read.
            set => _randTrack = value;
        }

        private bool _trackNovita;

        [DataMember]
        public bool TrackNovita
        {
            get => _trackNovita;
            set => _trackNovita = value;
        }

        private bool _soloNomeTraccia;

        [DataMember]
        public bool SoloNomeTraccia
        {
            get => _soloNomeTraccia;
            set => _soloNomeTraccia = value;
        }

        /// <summary>
        /// The data contract serializer builds objects without running constructors or field
        /// initializers, so these defaults of true and 1.0 hold only for instances created with
        /// new.
        /// </summary>
        private bool _isVisible = true;

        [DataMember]
        public bool Visible
        {
            get => _isVisible;
            set
            {
                _isVisible = value;
                NotifyPropertyChanged(nameof(Visible));
            }
        }

        private double _opacity = 1.0;
        [DataMember]
        public double Opacity
        {
            get => _opacity;
            set
            {
                _opacity = value;
                NotifyPropertyChanged(nameof(Opacity));
            }
        }

        /// <summary>
        /// Computed, never stored. Title "T" with artist "A" gives "T (A)", or just "T" when
        /// SoloNomeTraccia is true. A null artist gives "T ()". The private setter, there for the
        /// data contract serializer, ignores the value.
        /// </summary>
        [DataMember]
        public string FullName
        {
            get => _soloNomeTraccia ? _trackName : $"{_trackName} ({_artistName})";
            private set { }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string propertyName)
        {
            // The null check covers the case with no subscribers. Handlers run synchronously on
            // the thread that called the setter.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
