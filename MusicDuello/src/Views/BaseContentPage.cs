/*
 * Base page that, on each appearance, pushes a modal LoginPage whenever the stored Facebook token
 * is null or empty.
 */
using Xamarin.Forms;
using MusicDuello.Views;
using static MusicDuello.Common.Global;

namespace MusicDuello.Views
{
    public class BaseContentPage : ContentPage
    {
        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (UserInfo.FacebookToken == null || UserInfo.FacebookToken == "")
            {
                Navigation.PushModalAsync(new LoginPage());
            }
        }
    }
}
