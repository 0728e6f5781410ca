// Stand-in for Xamarin.Auth: OAuth2 sign-in with an outside provider, and requests the provider
// answers for the signed-in account. Nobody is signed in on this device: the sign-in screen ends
// without an account unless a test has called OAuth2Authenticator.SignInNext with the account the
// user signs in as.
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Auth
{
	public class Account
	{
		public Account (string username, IDictionary<string, string> properties)
		{
			Username = username;
			Properties = new Dictionary<string, string> (properties);
		}

		public string Username { get; private set; }

		public Dictionary<string, string> Properties { get; private set; }
	}

	public class AuthenticatorCompletedEventArgs : EventArgs
	{
		public AuthenticatorCompletedEventArgs (Account account)
		{
			Account = account;
		}

		public bool IsAuthenticated {
			get { return Account != null; }
		}

		public Account Account { get; private set; }
	}

	public class OAuth2Authenticator
	{
		static Account nextAccount;

		// The authenticator whose sign-in screen is open.
		internal static OAuth2Authenticator Current;

		// The provider is not contacted on this device, so its client id and addresses are not kept.
		public OAuth2Authenticator (string clientId, string scope, Uri authorizeUrl, Uri redirectUrl)
		{
		}

		public bool AllowCancel { get; set; }

		public event EventHandler<AuthenticatorCompletedEventArgs> Completed;

		// Test hook: the next sign-in screen completes with this account.
		public static void SignInNext (Account account)
		{
			nextAccount = account;
		}

		public Intent GetUI (Context context)
		{
			Current = this;
			return new Intent (context, typeof (AuthenticatorActivity));
		}

		internal void Complete ()
		{
			Account account = nextAccount;
			nextAccount = null;
			if (Completed != null)
				Completed (this, new AuthenticatorCompletedEventArgs (account));
		}
	}

	// The provider's sign-in screen: it closes and reports the outcome to its authenticator.
	public class AuthenticatorActivity : Activity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			OAuth2Authenticator authenticator = OAuth2Authenticator.Current;
			OAuth2Authenticator.Current = null;
			Finish ();
			authenticator.Complete ();
		}
	}

	public class OAuth2Request
	{
		readonly Account account;

		public OAuth2Request (string method, Uri url, IDictionary<string, string> parameters, Account account)
		{
			this.account = account;
		}

		// The provider answers with the account's user: its id (the account's user name) and name.
		public Task<Response> GetResponseAsync ()
		{
			return Task.Run (() => {
				if (account == null)
					throw new InvalidOperationException ("Not signed in");
				string name;
				if (!account.Properties.TryGetValue ("name", out name))
					name = account.Username;
				return new Response (JsonSerializer.Serialize (new { id = account.Username, name = name }));
			});
		}
	}

	public class Response
	{
		readonly string text;

		internal Response (string text)
		{
			this.text = text;
		}

		public string GetResponseText ()
		{
			return text;
		}
	}
}
