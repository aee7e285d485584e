/*
 * Page for choosing a background, bound to the shared App.SettingsModel. It registers itself as
 * the model's SceltaSfondoView, and on a tap it sends the chosen code to the model and closes
 * itself.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MusicDuello.ViewModels;
using MusicDuello.Common;

namespace MusicDuello.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SceltaSfondoPage : ContentPage
    {
        private SettingsViewModel _model;

        public SceltaSfondoPage()
        {
            InitializeComponent();
            _model = App.SettingsModel;
            _model.SceltaSfondoView = this;
            BindingContext = _model;
            NavigationPage.SetHasNavigationBar(this, false);
        }

        private async void txtSfondoScelto_Click(object sender, EventArgs e)
        {
            // Taps are ignored while CurrentView is "GamePage". The Tag is read with ToString, so
            // a null Tag throws.
            if (Global.CurrentView != "GamePage")
            {
                string codice = ((UserControls.ICustomContentView)sender).Tag.ToString();
                _model.SceltaComboSfondo(codice);
                // The model applies the choice before the modal page is popped.
                await Navigation.PopModalAsync();
            }
        }

    }
}
