/*
 * Covers the start of the app: the first launch through the language screen and tutorial, later
 * launches, sign-in and account creation. Each test gets a fresh device from Phone. A later launch
 * with fresh set to false keeps the earlier home folder, so the database, preferences and
 * signed-in user from the first launch carry over. The sign-in test creates its account through
 * APIClient with a random name. The create-account test builds its account through the screens and
 * checks the local database afterwards.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using PelvaVan.Core;
using Xunit;

namespace PelvaVan.Tests
{
	// Job 1 (first and later launches), the tutorial's Skip, sign in and create account, run on the
	// stand-in device through the app's screens.
	public class StartTests
	{
		[Fact]
		public void FirstLaunchLoadsDataAndLaterLaunchesOpenTheMenu ()
		{
			var device = Phone.Launch ();
			// The 2.5-second wait lets the splash reach the language screen.
			device.Shows ("wait 2500", "== SelectLanguageActivity ==");
			device.Shows ("tap btnEnglish", "== TutorialActivity ==");
			// Choosing English loads the countries into the local database, and three rows are
			// expected.
			Assert.Equal (3, SQLClient.Instance.GetAllCountry ().Count);
			device.Shows ("tap btn_skip", "== MainMenuActivity ==");
			var menu = device.Shows ("tap imgMenu", "\"Sign In\"");
			foreach (var label in new[] { "Home", "Gallery", "Location", "My Donations", "App Tips", "Profile", "About us", "العربية" })
				Assert.Contains ("\"" + label + "\"", menu);

			// fresh set to false keeps the first launch's home folder, so the app goes straight to
			// the menu.
			var again = Phone.Launch (fresh: false);
			Assert.Contains ("== MainMenuActivity ==", again.Screen ());
		}

		[Fact]
		public void ArabicGivesArabicLabels ()
		{
			var device = Phone.Launch ();
			device.Run ("wait 2500");
			device.Shows ("tap btnArabic", "== TutorialActivity ==");
			device.Run ("tap btn_skip");
			var menu = device.Shows ("tap imgMenu", "\"الدخول\"");
			Assert.Contains ("\"الرئيسية\"", menu);
			// The Arabic menu offers "English" as its language switch.
			Assert.Contains ("\"English\"", menu);
		}

		[Fact]
		public void OfflineStaysOnTheLanguageScreen ()
		{
			var device = Phone.Launch ();
			device.Run ("wait 2500");
			// Going offline before a language is chosen keeps the app on the language screen and
			// shows a toast.
			device.Run ("offline");
			var screen = device.Shows ("tap btnEnglish", "toast: No internet connection.");
			Assert.Contains ("== SelectLanguageActivity ==", screen);
		}

		[Fact]
		public async Task SignInRejectsBlankAndWrongThenSignsIn ()
		{
			string name = "s" + Guid.NewGuid ().ToString ("N").Substring (0, 8);
			await APIClient.Instance.CreateUser (new JObject { { "Email", name + "@mail.example" }, { "FirstName", "Sara" }, { "LastName", "Ali" },
				{ "MobileNumber", "501112222" }, { "UserName", name }, { "Password", "right12" } });
			var device = Phone.AtMainMenu ();
			device.Run ("tap imgMenu");
			device.Shows ("item lst_items 8", "== LoginActivity ==");
			// Submit with both fields blank is refused before any lookup.
			device.Shows ("tap btn_submit", "toast: Please enter your email and password.");
			// The keyboard's leading space: the next launch still finds the user.
			device.Run ("type edt_username  " + name + "@mail.example");
			device.Run ("type edt_password wrong12");
			// A wrong password keeps the user on sign-in. Retyping the right one then signs in.
			device.Shows ("tap btn_submit", "toast: Incorrect email or password.");
			device.Run ("type edt_password right12");
			device.Shows ("tap btn_submit", "== MainMenuActivity ==");
			device.Shows ("tap imgMenu", "\"Sign Out\"");
			Assert.Equal ("Sara", Util.CurrentUser.FirstName);
			// A launch that keeps the home folder still shows the user as signed in.
			Phone.Launch (fresh: false).Shows ("tap imgMenu", "\"Sign Out\"");
		}

		[Fact]
		public void SkipOnSignInStaysAGuest ()
		{
			var device = Phone.AtMainMenu ();
			device.Run ("tap imgMenu");
			device.Run ("item lst_items 8");
			// Skip on sign-in returns to the menu with no user set.
			device.Shows ("tap btn_skip", "== MainMenuActivity ==");
			device.Shows ("tap imgMenu", "\"Sign In\"");
			Assert.Null (Util.CurrentUser);
		}

		[Fact]
		public void CreateAccountChecksFieldsThenSignsIn ()
		{
			string name = "c" + Guid.NewGuid ().ToString ("N").Substring (0, 8);
			var device = Phone.AtMainMenu ();
			device.Run ("tap imgMenu");
			device.Run ("item lst_items 8");
			device.Shows ("tap txt_createaccount", "== CreateAccountActivity ==");
			// A payment history row saved before the account exists must be gone once the account
			// is created, as the last assert checks.
			SQLClient.Instance.SavePaymentHistory (new PaymentHistory { ID = 1, ProjectName = "An earlier user's donation" });
			device.Run ("type edtFirstName Amal");
			device.Shows ("tap btnCreateAccount", "toast: Please fill in all fields.");
			// Every field is now filled, but "bad@" fails the e-mail rule.
			foreach (var field in new[] { "edtLastName Hassan", "edtEmail bad@", "edtUsername " + name, "edtMobile 501234567", "edtPassword secret1" })
				device.Run ("type " + field);
			device.Shows ("tap btnCreateAccount", "toast: Please enter a valid email address.");
			device.Run ("type edtEmail " + name + "@mail.example");
			// Fixing only the e-mail creates the account and signs it in.
			device.Shows ("tap btnCreateAccount", "== MainMenuActivity ==");
			device.Shows ("tap imgMenu", "\"Sign Out\"");
			Assert.Equal (name, Util.CurrentUser.UserName);
			Assert.Empty (SQLClient.Instance.GetAllPaymentHistory ());
		}
	}
}
