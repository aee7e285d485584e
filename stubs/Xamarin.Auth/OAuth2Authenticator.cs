// Stands in for Xamarin.Auth's OAuth2 sign-in (OAuth2Authenticator, OAuth2Request, Account): no
// browser or identity provider here. The sign-in screen is an activity that signs the user in at
// once as the machine's user and finishes; a request to the provider's "me" address answers that
// user's id and name.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Auth {
	public delegate Task<string> GetUsernameAsyncFunc (IDictionary<string, string> accountProperties);

	public class Account {
		public Account () { }
		public Account (string username, IDictionary<string, string> properties) { Username = username; Properties = new Dictionary<string, string> (properties); }
		public string Username { get; set; }
		public Dictionary<string, string> Properties { get; } = new Dictionary<string, string> ();
	}

	public class AuthenticatorCompletedEventArgs : EventArgs {
		public AuthenticatorCompletedEventArgs (Account account) => Account = account;
		public Account Account { get; }
		public bool IsAuthenticated => Account != null;
	}

	public class OAuth2Authenticator {
		internal static OAuth2Authenticator Pending;

		public OAuth2Authenticator (string clientId, string scope, Uri authorizeUrl, Uri redirectUrl, GetUsernameAsyncFunc getUsernameAsync = null, bool isUsingNativeUI = false)
		{
			ClientId = clientId; Scope = scope; AuthorizeUrl = authorizeUrl; RedirectUrl = redirectUrl;
		}

		public string ClientId { get; }
		public string Scope { get; }
		public Uri AuthorizeUrl { get; }
		public Uri RedirectUrl { get; }

		public event EventHandler<AuthenticatorCompletedEventArgs> Completed;

		/// <summary>The intent of the sign-in screen.</summary>
		public Intent GetUI (Context context)
		{
			Pending = this;
			return new Intent (context, typeof (WebAuthenticatorActivity));
		}

		internal void OnSucceeded (Account account) => Completed?.Invoke (this, new AuthenticatorCompletedEventArgs (account));

		internal void OnCancelled () => Completed?.Invoke (this, new AuthenticatorCompletedEventArgs (null));

		/// <summary>The account the sign-in stand-in gives: the machine's user.</summary>
		internal static Account SignedInUser ()
		{
			var name = Environment.UserName;
			var id = ((uint) name.GetHashCode ()).ToString ();
			return new Account (name, new Dictionary<string, string> {
				["access_token"] = "token-" + id,
				["id"] = id,
				["name"] = name,
			});
		}
	}

	/// <summary>The sign-in screen: signs the user in and closes.</summary>
	[Activity (Label = "Sign in")]
	public class WebAuthenticatorActivity : Activity {
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			var auth = OAuth2Authenticator.Pending;
			OAuth2Authenticator.Pending = null;
			ActivityThread.Show ("(signed in)");
			Finish ();
			auth?.OnSucceeded (OAuth2Authenticator.SignedInUser ());
		}
	}

	public class OAuth2Request {
		readonly Account account;

		public OAuth2Request (string method, Uri url, IDictionary<string, string> parameters, Account account)
		{
			Method = method; Url = url; this.account = account;
		}

		public string Method { get; }
		public Uri Url { get; }

		public Task<Response> GetResponseAsync ()
		{
			var p = account?.Properties;
			string id = p != null && p.TryGetValue ("id", out var i) ? i : "", name = p != null && p.TryGetValue ("name", out var n) ? n : "";
			var json = Newtonsoft.Json.JsonConvert.SerializeObject (new Dictionary<string, string> { ["id"] = id, ["name"] = name });
			return Task.FromResult (new Response (json));
		}
	}

	public class Response {
		readonly string text;
		public Response (string text) => this.text = text;
		public string GetResponseText () => text;
	}
}
