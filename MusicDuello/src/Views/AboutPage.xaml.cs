/*
 * Code-behind for the About page, which hides the navigation bar and opens external targets: the
 * privacy policy in a browser and a feedback mail.
 */
using MusicDuello.Common.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MusicDuello.Views
{
    public partial class AboutPage : ContentPage
    {
        public AboutPage()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);
        }
        private void btnPrivacy_Click(object sender, EventArgs e)
        {
            Device.OpenUri(new Uri("http://musicduello.example/MusicDuello_Policy.html"));
        }

        private void btnFeedback_Click(object sender, EventArgs e)
        {
            // The mail subject joins the localized app title after the word Feedback.
            Device.OpenUri(new Uri("mailto:feedback@musicduello.example?subject=Feedback " + ResX.AppResources.apptitle));
        }
    }
}
