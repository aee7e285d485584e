/*
 * Code-behind for the ranking page: it binds to the app-wide ranking view model and builds two
 * pivot buttons, one per game mode, that switch the model's ModalitaGiocoIndex between 0 (choice)
 * and 1 (voice). The selected mode's button is drawn at full opacity and the other at 0.8. The
 * remaining buttons hand genre browsing and the choice of ranking source to the model's methods.
 */
using MusicDuello.Common.Entities;
using MusicDuello.Common.Services;
using MusicDuello.ResX;
using MusicDuello.UserControls;
using MusicDuello.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MusicDuello.Views
{
    public partial class ClassificaPage : BasePage
    {
        private ClassificaViewModel _model;
        private ICustomAdView ad1;
        private CustomButton btnScelta;
        private CustomButton btnVoce;

        public ClassificaPage()
        {
            InitializeComponent();

            _model = App.ClassificaModel;

            _model.View = this;
            BindingContext = _model;

            NavigationPage.SetHasNavigationBar(this, false);

            // The menu is built once, in the constructor; the mode handlers then only change
            // opacity on these two button fields, which must already exist.
            CreaMenu();
        }

        public void CreaMenu()
        {
            //BUTTON SCELTA
            btnScelta = new CustomButton()
            {
                Text = AppResources.modalitascelta,
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 280
            };

            btnScelta.Clicked += this.btnClassificaPerScelta_Clicked;
            btnScelta.Style = (Xamarin.Forms.Style)Xamarin.Forms.Application.Current.Resources["buttonPivotOn"];

            // Opacity is also bound to the model's scelta path; the value set below reflects the
            // mode index current when the menu is built.
            btnScelta.SetBinding(Button.OpacityProperty, new Binding("scelta"));

            // Index 0 is the choice mode, so on a model already set to 1 this button starts
            // dimmed.
            if (_model.ModalitaGiocoIndex == 0)
            {
                btnScelta.Opacity = 1;
            }
            else
            {
                btnScelta.Opacity = 0.8;
            }

            btnScelta.Tag = "scelta";

            this.slMenu.Children.Add(btnScelta);

            //BUTTON VOCE
            btnVoce = new CustomButton()
            {
                Text = AppResources.modalitavocale,
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 280
            };

            btnVoce.Clicked+=this.btnClassificaPerVoce_Clicked;
            btnVoce.Style = (Xamarin.Forms.Style)Xamarin.Forms.Application.Current.Resources["buttonPivotOn"];

            btnVoce.SetBinding(Button.OpacityProperty, new Binding("voce"));

            if (_model.ModalitaGiocoIndex == 1)
            {
                btnVoce.Opacity = 1;
            }
            else
            {
                btnVoce.Opacity = 0.8;
            }

            btnVoce.Tag = "scelta";

            this.slMenu.Children.Add(btnVoce);
        }

        private void scegliGenere_Click(object sender, EventArgs e)
        {
            _model.ApriSceltaGenereClassifica();
        }

        private void btnClassificheLocali_Click(object sender, EventArgs e)
        {
            _model.VisualizzaClassificheRete();
        }

        private void btnClassificheRete_Click(object sender, EventArgs e)
        {
            _model.VisualizzaClassificheLocali();
        }

        private void btnGeneriSceltaUp_Click(object sender, EventArgs e)
        {
            // Indietro steps back through the genres and Avanti, below, steps forward.
            _model.CambiaGenereDaVisualizzareScelta(ClassificaViewModel.TipoVisualizzazioneEnum.Indietro);
        }

        private void btnGeneriSceltaDown_Click(object sender, EventArgs e)
        {
            _model.CambiaGenereDaVisualizzareScelta(ClassificaViewModel.TipoVisualizzazioneEnum.Avanti);
        }

        /// <summary>
        /// Besides setting the mode on the model, it swaps the two opacities directly rather than
        /// rebuilding the menu.
        /// </summary>
        public void btnClassificaPerScelta_Clicked(object sender, EventArgs e)
        {
            _model.ModalitaGiocoIndex = 0;
            btnScelta.Opacity = 1;
            btnVoce.Opacity = 0.8;
        }

        public void btnClassificaPerVoce_Clicked(object sender, EventArgs e)
        {
            _model.ModalitaGiocoIndex = 1;
            btnScelta.Opacity = 0.8;
            btnVoce.Opacity = 1;
        }
    }
}
