using System;
using MusicDuello.Common;
using Xamarin.Forms;

namespace MusicDuello.ControlsView
{
    /// <summary>
    /// One of the four answers of the multiple choice: shows the title and the artist of the track
    /// bound as BindingContext (a TracceSfidaItem) and raises Click when tapped. The page reads the
    /// answer index from ClassId ("0" to "3").
    /// </summary>
    public class SceltaMultiplaItemView : ContentView
    {
        public event Global.ClickHandler Click;

        public SceltaMultiplaItemView()
        {
            var titolo = new Label { FontSize = 18, FontAttributes = FontAttributes.Bold, TextColor = Color.White };
            titolo.SetBinding(Label.TextProperty, "TrackName");
            var artista = new Label { FontSize = 14, TextColor = Color.LightGray };
            artista.SetBinding(Label.TextProperty, "ArtistName");

            Content = new Frame
            {
                BackgroundColor = Color.FromHex("#80000000"),
                BorderColor = Color.White,
                CornerRadius = 10,
                Padding = new Thickness(10, 5),
                Content = new StackLayout { Spacing = 0, Children = { titolo, artista } }
            };

            TapGestureRecognizer tap = new TapGestureRecognizer();
            tap.Tapped += Item_Tapped;
            this.GestureRecognizers.Add(tap);
        }

        /// <summary>
        /// An answer without a track (not loaded yet, or taken away by the 50/50) is hidden.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            IsVisible = BindingContext != null;
        }

        void Item_Tapped(object sender, EventArgs e)
        {
            if (Click != null)
                Click(this, e);
        }
    }
}
