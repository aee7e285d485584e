/*
 * Code-behind for the yearly duel ranking page: it binds to the app-wide duel ranking view model
 * and rebuilds a row of year buttons from that model's rankings. Tapping a year loads that year's
 * ranking through the model, then rebuilds the row so the highlight follows the ranking now shown.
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
    public partial class ClassificaDuelloPage : BasePage
    {
        private ClassificaDuelloViewModel _model;
        protected ICustomAdView ad1;

        public ClassificaDuelloPage()
        {
            InitializeComponent();

            // A single shared model, so every instance of this page works on the same data.
            _model = App.ClassificaDuelloModel;

            // The view model keeps a reference to the page to call back into it: it rebuilds the
            // year menu with CreaMenu.
            _model.View = this;
            BindingContext = _model;

            NavigationPage.SetHasNavigationBar(this, false);
        }

        public void Ad_AdClicked(object sender, EventArgs e)
        {
        }

        public void CreaMenu()
        {
            var index = 0;

            this.slMenu.Children.Clear();

            foreach (var item in _model.ClassificheDuello)
            {
                var btn = new CustomButton()
                {
                    Text = item.Anno.ToString(),
                    HorizontalOptions = LayoutOptions.Start,
                    WidthRequest=120
                };

                btn.Clicked+=this.btnAnnoClassifica_Clicked;
                btn.Style = (Xamarin.Forms.Style)Xamarin.Forms.Application.Current.Resources["buttonPivotOn"];

                // Each button's opacity is bound by position, so the Nth button reads FontiList[N]
                // from the model.
                btn.SetBinding(Button.OpacityProperty, new Binding("FontiList[" + index.ToString() + "]"));

                // With 2019 and 2020 loaded and 2020 shown, the 2019 button gets 0.8 and the 2020
                // button gets 1.
                if (item.Anno == _model.ClassificaDaVisualizzare.Anno)
                {
                    btn.Opacity = 1;
                }
                else
                {
                    btn.Opacity = 0.8;
                }

                btn.Tag = item.Anno;

                this.slMenu.Children.Add(btn);

                index += 1;
            }
        }

        async void btnAnnoClassifica_Clicked(object sender, EventArgs e)
        {
            if (_model.PivotEnabled)
            {
                // Tag holds the year as a boxed int, set in CreaMenu, and this cast relies on
                // that.
                int anno = (int)((CustomButton)sender).Tag;
                await _model.VisualizzaClassificheDuelloRete(anno);

                this.CreaMenu();
            }
        }
    }
}
