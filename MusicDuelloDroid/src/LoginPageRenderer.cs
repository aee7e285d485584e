/*
 * Signs the player in with Facebook when the login page is first rendered. OnElementChanged builds
 * an OAuth2 authenticator from the Facebook settings in Global and starts its login UI as a new
 * activity. When a login succeeds, the player's profile is fetched from the Graph API, and its id,
 * name and token are copied into Global.UserInfo before success is reported to App.Instance. A
 * cancelled login, or any failure while reading the profile, reports failure instead.
 */
using Android.App;
using Xamarin.Auth;
using Xamarin.Forms;
using Newtonsoft.Json.Linq;
using System;
using Xamarin.Forms.Platform.Android;
using MusicDuello.Common;

[assembly: ExportRenderer(typeof(MusicDuello.Views.LoginPage), typeof(MusicDuello.Droid.LoginPageRenderer))]

namespace MusicDuello.Droid
{
    public class LoginPageRenderer : PageRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
            base.OnElementChanged(e);

            // Only when the page is first rendered, not when it is torn down or rendered again.
            if (e.OldElement != null || e.NewElement == null)
                return;

            // The login UI is launched from this context, so the renderer's context is expected to
            // be an Activity.
            var activity = this.Context as Activity;

            var auth = new OAuth2Authenticator(
                Global.FacebookSettings.FacebookClientId,
                Global.FacebookSettings.FacebookScope,
                new Uri(Global.FacebookSettings.FacebookAuthorizeUrl),
                new Uri(Global.FacebookSettings.FacebookRedirectUrl),
                null,
                false
            );

            auth.Completed += async (sender, eventArgs) =>
            {
                if (eventArgs.IsAuthenticated)
                {

                    var accessToken = eventArgs.Account.Properties["access_token"];
                    // The request is signed with the account just obtained, so the profile
                    // returned belongs to the user who has just signed in.
                    var request = new OAuth2Request("GET", new Uri("https://graph.facebook.com/me"), null, eventArgs.Account);

                    try
                    {
                        var response = await request.GetResponseAsync();
                        var obj = JObject.Parse(response.GetResponseText());


                        Global.UserInfo.FacebookUserId = obj["id"].ToString();
                        Global.UserInfo.PlayerName = obj["name"].ToString();
                        Global.UserInfo.FacebookToken = accessToken;
                        Global.UserInfo.FacebookLogin = true;
                        // Success is reported only after all four UserInfo fields are set, so the
                        // app never sees a half-filled login.
                        App.Instance.SuccessfulLoginAction(true);
                    }
                    catch (Exception)
                    {
                        // A network failure or an error answer (with no id) ends the login as not
                        // done.
                        App.Instance.SuccessfulLoginAction(false);
                    }
                }
                else
                {
                    App.Instance.SuccessfulLoginAction(false);
                }
            };

            // The login UI is started once, for the page's first element.
            activity.StartActivity(auth.GetUI(activity));
        }
    }
}
