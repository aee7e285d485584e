/*
 * Page for choosing the music genre of a leaderboard. It binds to the shared App.ClassificaModel
 * and, on a tap, passes the tapped control's genre to that model, without registering itself as
 * the model's view.
 */
using MusicDuello.ResX;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MusicDuello.ViewModels;
using MusicDuello.Common.Services;
using MusicDuello.Common;

namespace MusicDuello.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SceltaGenereClassificaPage : BasePage
    {
        private ClassificaViewModel _model;


        #region OPEN

        public SceltaGenereClassificaPage()
        {
            InitializeComponent();
            _model = App.ClassificaModel;
            BindingContext = _model;
            NavigationPage.SetHasNavigationBar(this, false);
        }

        private async void genereScelto_Click(object sender, EventArgs e)
        {
            // The sender must be an ICustomContentView whose Tag holds a CodiceDescr, otherwise
            // the cast throws.
            var genere = (Common.Entities.CodiceDescr)((UserControls.ICustomContentView)sender).Tag;
            _model.SceltaGenereClassifica(genere);
        }

        #endregion


    }
}
