using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Net;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Java.Util;
using PelvaVan.Core;

namespace PelvaVan.Android
{
	/// <summary>
	/// Helpers the screens share: the settings kept in the package-named preferences (language,
	/// country, sign-in, Facebook token), the network check, screen transitions, styled amount
	/// texts, the cart badge and dp/px conversion.
	/// </summary>
	public static class Utils
	{
		/// <summary>
		/// Auto-scroll interval of the home campaign pager, in milliseconds.
		/// </summary>
		public const int DEFAULT_INTERVAL = 3000;

		/// <summary>
		/// The language is stored under this preference name; SetLanguage callers pass it.
		/// </summary>
		private const string LanguageKey = "Arabic";

		/// <summary>
		/// Set when the project list closes, so the main menu reloads the home screen once.
		/// </summary>
		public static bool IsProject = false;

		/// <summary>
		/// The screen that sent the user to sign in: "Donations", "Profile" or "ePay".
		/// </summary>
		public static string SelectType = string.Empty;

		/// <summary>
		/// The chosen language is applied again on each start of the app, before any screen
		/// loads its texts (SplashActivity calls IsLogin first).
		/// </summary>
		static Utils ()
		{
			try
			{
				ApplyLanguage (GetLanguage ());
			}
			catch (Exception ex)
			{
				Console.WriteLine ("Utils->Utils->" + ex.Message);
			}
		}

		private static ISharedPreferences Preferences
		{
			get { return Application.Context.GetSharedPreferences (Application.Context.PackageName, FileCreationMode.Private); }
		}

		#region "Preferences"

		/// <summary>
		/// Stores the language code ("en" or "ar") under the given preference name and switches
		/// the resources to it, so screens created afterwards load their texts in that language.
		/// </summary>
		public static void SetLanguage (string language, string key)
		{
			try
			{
				ISharedPreferencesEditor editor = Preferences.Edit ();
				editor.PutString (key, language);
				editor.Commit ();

				ApplyLanguage (language);
			}
			catch (Exception ex)
			{
				Console.WriteLine ("Utils->SetLanguage->" + ex.Message);
			}
		}

		/// <summary>
		/// Switches the resources to the language.
		/// </summary>
		private static void ApplyLanguage (string language)
		{
			Configuration config = new Configuration ();
			config.Locale = new Locale (language);
			Application.Context.Resources.UpdateConfiguration (config, Application.Context.Resources.DisplayMetrics);
		}

		/// <summary>
		/// The stored language code; "en" until a language is chosen.
		/// </summary>
		public static string GetLanguage ()
		{
			try
			{
				return Preferences.GetString (LanguageKey, "en");
			}
			catch (Exception ex)
			{
				Console.WriteLine ("Utils->GetLanguage->" + ex.Message);
			}
			return "en";
		}

		public static void SetCountry (int countryId)
		{
			try
			{
				ISharedPreferencesEditor editor = Preferences.Edit ();
				editor.PutInt ("CountryId", countryId);
				editor.Commit ();
			}
			catch (Exception ex)
			{
				Console.WriteLine ("Utils->SetCountry->" + ex.Message);
			}
		}

		public static int GetCountry ()
		{
			try
			{
				return Preferences.GetInt ("CountryId", 0);
			}
			catch (Exception ex)
			{
				Console.WriteLine ("Utils->GetCountry->" + ex.Message);
			}
			return 0;
		}

		/// <summary>
		/// Stores the sign-in state and the user name (the user's email), which SplashActivity
		/// reads back under "UserName" on the next launch.
		/// </summary>
		public static void SetLogin (string userName, bool isLogin)
		{
			try
			{
				ISharedPreferencesEditor editor = Preferences.Edit ();
				editor.PutString ("UserName", userName);
				editor.PutBoolean ("IsLogin", isLogin);
				editor.Commit ();
			}
			catch (Exception ex)
			{
				Console.WriteLine ("Utils->SetLogin->" + ex.Message);
			}
		}

		public static bool IsLogin ()
		{
			try
			{
				return Preferences.GetBoolean ("IsLogin", false);
			}
			catch (Exception ex)
			{
				Console.WriteLine ("Utils->IsLogin->" + ex.Message);
			}
			return false;
		}

		public static void SetFBAccessToken (string accessToken)
		{
			try
			{
				ISharedPreferencesEditor editor = Preferences.Edit ();
				editor.PutString ("FBAccessToken", accessToken);
				editor.Commit ();
			}
			catch (Exception ex)
			{
				Console.WriteLine ("Utils->SetFBAccessToken->" + ex.Message);
			}
		}

		public static string GetFBAccessToken ()
		{
			try
			{
				return Preferences.GetString ("FBAccessToken", string.Empty);
			}
			catch (Exception ex)
			{
				Console.WriteLine ("Utils->GetFBAccessToken->" + ex.Message);
			}
			return string.Empty;
		}

		#endregion

		public static bool IsNetworkAvailable
		{
			get
			{
				try
				{
					ConnectivityManager connectivityManager = (ConnectivityManager)Application.Context.GetSystemService (Context.ConnectivityService);
					NetworkInfo networkInfo = connectivityManager.ActiveNetworkInfo;
					return networkInfo != null && networkInfo.IsConnected;
				}
				catch (Exception ex)
				{
					Console.WriteLine ("Utils->IsNetworkAvailable->" + ex.Message);
				}
				return false;
			}
		}

		#region "Animations"

		/// <summary>
		/// The new screen slides in from the right. Called right after StartActivity.
		/// </summary>
		public static void EnterAnim (Activity activity)
		{
			try
			{
				activity.OverridePendingTransition (Resource.Animation.slide_in_right, Resource.Animation.slide_out_left);
			}
			catch (Exception ex)
			{
				Console.WriteLine ("Utils->EnterAnim->" + ex.Message);
			}
		}

		/// <summary>
		/// The closing screen slides out to the right. Called right after Finish.
		/// </summary>
		public static void ExitAnim (Activity activity)
		{
			try
			{
				activity.OverridePendingTransition (Resource.Animation.slide_in_left, Resource.Animation.slide_out_right);
			}
			catch (Exception ex)
			{
				Console.WriteLine ("Utils->ExitAnim->" + ex.Message);
			}
		}

		/// <summary>
		/// The new screen rises from the bottom.
		/// </summary>
		public static void EnterBottomTopAnim (Activity activity)
		{
			try
			{
				activity.OverridePendingTransition (Resource.Animation.slide_in_bottom, Resource.Animation.slide_out_top);
			}
			catch (Exception ex)
			{
				Console.WriteLine ("Utils->EnterBottomTopAnim->" + ex.Message);
			}
		}

		/// <summary>
		/// The closing screen drops to the bottom.
		/// </summary>
		public static void ExitTopBottomAnim (Activity activity)
		{
			try
			{
				activity.OverridePendingTransition (Resource.Animation.slide_in_top, Resource.Animation.slide_out_bottom);
			}
			catch (Exception ex)
			{
				Console.WriteLine ("Utils->ExitTopBottomAnim->" + ex.Message);
			}
		}

		#endregion

		#region "Text"

		/// <summary>
		/// The text with its part boldText in bold, e.g. the create-account link at the end of
		/// the login screen's line.
		/// </summary>
		public static SpannableString SetBoldText (string text, string boldText)
		{
			SpannableString spannable = new SpannableString (text);
			try
			{
				int start = text.IndexOf (boldText);
				spannable.SetSpan (new StyleSpan (TypefaceStyle.Bold), start, start + boldText.Length, SpanTypes.ExclusiveExclusive);
			}
			catch (Exception ex)
			{
				Console.WriteLine ("Utils->SetBoldText->" + ex.Message);
			}
			return spannable;
		}

		/// <summary>
		/// The text with its start, boldText, in bold and size times larger, e.g. "50" in
		/// "50 AED".
		/// </summary>
		public static SpannableString SetBoldTextIncreseSize (string boldText, string text, float size, Context context)
		{
			SpannableString spannable = new SpannableString (text);
			try
			{
				spannable.SetSpan (new StyleSpan (TypefaceStyle.Bold), 0, boldText.Length, SpanTypes.ExclusiveExclusive);
				spannable.SetSpan (new RelativeSizeSpan (size), 0, boldText.Length, SpanTypes.ExclusiveExclusive);
			}
			catch (Exception ex)
			{
				Console.WriteLine ("Utils->SetBoldTextIncreseSize->" + ex.Message);
			}
			return spannable;
		}

		#endregion

		#region "Badge"

		/// <summary>
		/// Shows the number of projects in the cart on the header's badge (hidden when the cart
		/// is empty) and returns the badge button, which opens the cart.
		/// </summary>
		public static ImageButton BadgeView (Activity activity)
		{
			ImageButton imgLikeBadge = null;
			try
			{
				imgLikeBadge = activity.FindViewById<ImageButton> (Resource.Id.imgLikeBadge);
				TextView txtBadge = activity.FindViewById<TextView> (Resource.Id.txtBadge);

				int count = SQLClient.Instance.GetAllProjectIsCheckout ().Count;
				txtBadge.Text = count.ToString ();
				txtBadge.Visibility = count > 0 ? ViewStates.Visible : ViewStates.Gone;
			}
			catch (Exception ex)
			{
				Console.WriteLine ("Utils->BadgeView->" + ex.Message);
			}
			return imgLikeBadge;
		}

		/// <summary>
		/// The badge on the cart screen itself: the count is refreshed and the button shown
		/// selected.
		/// </summary>
		public static void SelectBadgeView (Activity activity)
		{
			try
			{
				BadgeView (activity).Selected = true;
			}
			catch (Exception ex)
			{
				Console.WriteLine ("Utils->SelectBadgeView->" + ex.Message);
			}
		}

		#endregion

		public static float DpToPixels (float dp)
		{
			return dp * Application.Context.Resources.DisplayMetrics.Density;
		}

		public static float PixelsToDp (float pixels)
		{
			return pixels / Application.Context.Resources.DisplayMetrics.Density;
		}
	}
}
