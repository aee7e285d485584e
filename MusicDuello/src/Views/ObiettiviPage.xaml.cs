/*
 * Tabbed page for the game goals. It binds to the shared App.ObiettiviModel and registers itself
 * as that model's View so the model can reach it. The navigation bar is hidden.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MusicDuello.ViewModels;
using MusicDuello.UserControls;
using MusicDuello.Common.Entities;
using MusicDuello.Common.Services;
using MusicDuello.Common;
using MusicDuello.ResX;

namespace MusicDuello.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ObiettiviPage : TabbedPage
    {
        private ObiettiviViewModel _model;

        public ObiettiviPage()
        {
            InitializeComponent();
            _model = App.ObiettiviModel;
            _model.View = this;
            BindingContext = _model;
            NavigationPage.SetHasNavigationBar(this, false);
        }

    }
}
