/*
 * Empty page shown modally by BaseContentPage when no Facebook token is stored.
 */
using Xamarin.Forms;
using MusicDuello.Common.Entities;

namespace MusicDuello.Views
{
    public class LoginPage : ContentPage
    {
        public LoginPage()
        {

        }
    }
}
