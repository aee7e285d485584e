/*
 * Page that stays empty until App sends "Authenticated", then shows a centered label; its base
 * still requires a Facebook token.
 */
using System;

using Xamarin.Forms;
using MusicDuello.Common.Services;

namespace MusicDuello.Views
{
    public class ProfilePage : BaseContentPage
    {
        public ProfilePage()
        {
            MessagingCenter.Subscribe<App>(this, "Authenticated", (sender) => {
                Content = new Label { Text = "Profile Page", XAlign = TextAlignment.Center, YAlign = TextAlignment.Center };
            });
        }
    }
}
