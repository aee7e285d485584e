/*
 * Settings for a Facebook OAuth login: client id, requested scope, authorize endpoint and redirect
 * endpoint.
 */
using System;

namespace MusicDuello.Common.Entities
{
   public class FacebookSettings
    {
        /// <summary>
        /// Fills every property with a fixed default, and callers may overwrite any of them
        /// afterwards.
        /// </summary>
        public FacebookSettings()
        {
            this.FacebookClientId = "YOUR_FACEBOOK_APP_ID";
            this.FacebookScope = "public_profile";
            this.FacebookAuthorizeUrl = "https://www.facebook.com/dialog/oauth";
            this.FacebookRedirectUrl = "https://www.facebook.com/connect/login_success.html";
        }

        public String FacebookClientId { get; set; }

        public String FacebookScope { get; set; }

        public String FacebookAuthorizeUrl { get; set; }

        public String FacebookRedirectUrl { get; set; }
    }
}
