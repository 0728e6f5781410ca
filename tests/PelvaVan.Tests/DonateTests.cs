/*
 * Drives the app's donation screens end to end. Each test gets a device through Phone, either
 * directly or through SignedIn, sends it console commands, and asserts on the screen text that
 * comes back. Accounts come from NewAccount, which gives each one a random name. Donated writes
 * paid transactions straight into the back end's Store. The tests read Util.CurrentUser and
 * SQLClient to check state that the screens do not show, and they touch Store.Users and
 * Store.Transactions only while holding a lock on that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Android.Host;
using MobileService;
using Newtonsoft.Json.Linq;
using PelvaVan.Core;
using Xunit;

namespace PelvaVan.Tests
{
	// Jobs 12 to 16 (cart, ePay and thanks, my donations, profile, the menu's sign out, language and
	// App Tips, shake, push), run on the stand-in device through the app's screens.
	public class DonateTests
	{
		public DonateTests ()
		{
			// xUnit builds a new instance for each test, so this runs before every test and the
			// back end is up before NewAccount calls the API.
			Backend.Ensure ();
		}

		static string NewAccount ()
		{
			// The name is "d" followed by the first 8 hex digits of a new GUID, for example
			// "d3f2a91c". It serves as both the user name and the e-mail's local part, so SignIn
			// can log in with name + "@mail.example".
			string name = "d" + Guid.NewGuid ().ToString ("N").Substring (0, 8);
			// Wait blocks until the account exists. SignIn types the same "pass12" password.
			Task.Run (() => APIClient.Instance.CreateUser (new JObject { { "Email", name + "@mail.example" }, { "FirstName", "Dana" },
				{ "LastName", "Omar" }, { "MobileNumber", "501112222" }, { "UserName", name }, { "Password", "pass12" } })).Wait ();
			return name;
		}

		static void SignIn (Device device, string name, string back)
		{
			device.Run ("type edt_username " + name + "@mail.example");
			device.Run ("type edt_password pass12");
			// Shows fails unless the screen named by back appears after submit. The caller chooses
			// the landing screen: the main menu from the drawer, or the cart when Pay forced the
			// sign-in.
			device.Shows ("tap btn_submit", back);
		}

		// A fresh phone on the main menu, signed in through the menu's sign-in screen.
		static Device SignedIn (string name)
		{
			var device = Phone.AtMainMenu ();
			device.Run ("tap imgMenu");
			// For a guest, drawer row 8 opens sign-in.
			device.Run ("item lst_items 8");
			SignIn (device, name, "== MainMenuActivity ==");
			return device;
		}

		// Paid checkouts of one water pump, one per date.
		static void Donated (string name, params DateTime[] dates)
		{
			string userId;
			lock (Store.Users)
				userId = (string)Store.Users.First (u => (string)u ["UserName"] == name) ["UserID"];
			foreach (var date in dates) {
				var item = new JObject { { "Amount", 1200.0 }, { "CountryID", 7 }, { "DonationItemID", 11 }, { "NameEN", "Hand Water Pump" }, { "NoOfItems", 1 } };
				// Each checkout carries one 1200 item, and DonationAmount matches it. The returned
				// TransactionGuid is the key used to mark the transaction paid and to find it
				// again.
				string guid = Task.Run (() => APIClient.Instance.GetCheckOutDonationItems (new JObject {
					{ "DonationAmount", 1200.0 }, { "DonationItems", new JArray (item) }, { "UserID", userId } })).Result.TransactionGuid;
				Store.MarkPaid (guid);
				// Date is overwritten after payment so that My Donations sees donations on the
				// chosen days.
				lock (Store.Transactions)
					Store.Transactions.First (t => (string)t ["Guid"] == guid) ["Date"] = date;
			}
		}

		[Fact]
		public void CartTotalsRemovesAndChecksOutAfterSignIn ()
		{
			string name = NewAccount ();
			var device = Phone.AtMainMenu ();
			device.Run ("item lstHome 2");
			device.Run ("tap imgFav 0");
			device.Run ("tap imgFav 1");
			// Rows 0 and 1 of home row 2's project list together come to 10200 AED. Deleting the
			// 1200 pump leaves 10200 − 1200 = 9000.
			var cart = device.Shows ("tap imgLikeBadge", "txtAmount: \"10200 AED\"");
			Assert.Contains ("\"Hand Water Pump\"", cart);
			cart = device.Shows ("tap imgDelete 0", "txtAmount: \"9000 AED\"");
			Assert.DoesNotContain ("Hand Water Pump", cart);
			// A guest tapping Pay is sent to sign-in. Afterwards the app returns to the cart, and
			// a second Pay reaches ePay.
			device.Shows ("tap btnPay", "== LoginActivity ==");
			SignIn (device, name, "== DonationListActivity ==");
			device.Shows ("tap btnPay", "== ePayActivity ==");
		}

		[Fact]
		public void EPayUnpaidKeepsTheCartPaidThanks ()
		{
			var device = SignedIn (NewAccount ());
			device.Run ("item lstHome 2");
			device.Run ("tap imgFav 0");
			device.Run ("tap imgLikeBadge");
			// Only the URL prefix is matched because the transaction GUID is new on every run.
			device.Shows ("tap btnPay", "WebViewCenter [web: " + Backend.Url + "/ePay/Pay?transactionGUID=");
			// While the transaction is still unpaid, the wait brings the app back to the cart,
			// which is kept.
			var screen = device.Shows ("wait 5000", "toast: The payment was not completed. Your cart has been kept.");
			Assert.Contains ("== DonationListActivity ==", screen);
			Assert.Contains ("\"Hand Water Pump\"", screen);

			device.Shows ("tap btnPay", "\"ePay\"]");
			// ToList copies the unpaid matches before MarkPaid changes them. Marking every one of
			// the user's transactions covers whichever one the second Pay created.
			lock (Store.Transactions)
				foreach (var t in Store.Transactions.Where (t => (string)t ["UserID"] == Util.CurrentUser.UserID && !(bool)t ["Paid"]).ToList ())
					Store.MarkPaid ((string)t ["Guid"]);
			screen = device.Shows ("wait 5000", "== ThanksActivity ==");
			Assert.Contains ("txtConfirmStatus: \"Payment status: Success\"", screen);
			Assert.Contains ("txtTitle: \"Hand Water Pump\"", screen);
			// After the paid checkout, going back shows the cart emptied.
			device.Shows ("back", "\"Your cart is empty.\"");
		}

		[Fact]
		public void MyDonationsGroupsByDayAndRefreshes ()
		{
			string name = NewAccount ();
			// Payments dated yesterday and today give two entries, one per day, each titled with
			// its date in "dd, MMM yyyy" form.
			Donated (name, DateTime.Now.AddDays (-1), DateTime.Now);
			var device = SignedIn (name);
			device.Run ("tap imgMenu");
			var screen = device.Shows ("item lst_items 3", "listDonation: 2 items");
			foreach (var day in new[] { DateTime.Now.AddDays (-1), DateTime.Now })
				Assert.Contains ("txtDonationDate: \"" + day.ToString ("dd, MMM yyyy") + "\"", screen);
			Donated (name, DateTime.Now);
			// The pull-to-refresh fetches the new payment, and the count goes from 2 to 3.
			device.Shows ("refresh srlRefreshDonation", "listDonation: 3 items");
			// The answer comes after the user has left for Home.
			device.Run ("wait 5000");
			// The refresh is started and Home is opened while the test holds the
			// Store.Transactions lock.
			lock (Store.Transactions) {
				device.Run ("refresh srlRefreshDonation");
				device.Run ("tap imgMenu");
				device.Run ("item lst_items 0");
			}
			// The sleep runs after the lock is released. The final check passes only if the late
			// refresh leaves Home on screen.
			System.Threading.Thread.Sleep (1000);
			device.Shows ("wait 5000", "txtHeader: \"Home\"");
		}

		[Fact]
		public void ProfileSavesAndLinksFacebookWhenSignedIn ()
		{
			string name = NewAccount ();
			var device = SignedIn (name);
			device.Run ("tap imgMenu");
			// Profile is drawer row 5. The e-mail field is shown disabled.
			device.Shows ("item lst_items 5", "edtEmail: \"" + name + "@mail.example\" (disabled)");
			device.Run ("tap txtEdit");
			device.Run ("type edtFirstName Dina");
			// The first txtEdit tap makes the fields editable and the second saves. A successful
			// save also updates Util.CurrentUser.
			device.Shows ("tap txtEdit", "hud: Profile updated.");
			Assert.Equal ("Dina", Util.CurrentUser.FirstName);
			device.Run ("tap txtEdit");
			device.Run ("type edtFirstName Rana");
			// When the save fails with the back end down, the field reverts to "Dina", and the
			// local database and the back end both still hold "Dina".
			Backend.Down (() => device.Shows ("tap txtEdit", "toast: Your profile could not be updated."));
			Assert.Contains ("edtFirstName: \"Dina\" (disabled)", device.Screen ());
			Assert.Equal ("Dina", SQLClient.Instance.GetUserByEmail (name).FirstName);
			lock (Store.Users)
				Assert.Equal ("Dina", (string)Store.Users.First (u => (string)u ["UserName"] == name) ["FirstName"]);

			// With no account queued, the tap leaves the toggle off. SignInNext queues one, so the
			// next tap turns it on.
			device.Shows ("tap togFB", "togFB: \"\" [off]");
			Xamarin.Auth.OAuth2Authenticator.SignInNext (new Xamarin.Auth.Account ("fb-" + name,
				new Dictionary<string, string> { { "access_token", "token-" + name }, { "expires_in", "3600" } }));
			device.Shows ("tap togFB", "togFB: \"\" [on]");
		}

		[Fact]
		public void MenuSignsOutSwitchesLanguageAndShowsTips ()
		{
			var device = SignedIn (NewAccount ());
			device.Run ("tap imgMenu");
			device.Shows ("item lst_items 8", "message: \"Are you sure you want to sign out?\"");
			// button2 closes the sign-out dialog and keeps the user. button1 confirms, clears
			// Util.CurrentUser and opens sign-in.
			Assert.DoesNotContain ("-- dialog", device.Run ("tap button2"));
			Assert.NotNull (Util.CurrentUser);
			device.Run ("item lst_items 8");
			device.Shows ("tap button1", "== LoginActivity ==");
			Assert.Null (Util.CurrentUser);
			device.Shows ("back", "\"Sign In\"");
			// Drawer row 7 switches the language, which changes the header text.
			device.Shows ("item lst_items 7", "txtHeader: \"الرئيسية\"");
			device.Run ("tap imgMenu");
			// App Tips, drawer row 4, opens a three-page pager with its Skip button in the new
			// language.
			var tips = device.Shows ("item lst_items 4", "btnSkip: \"تخطي\"");
			Assert.Contains ("viewpagertab: page 1 of 3", tips);
		}

		[Fact]
		public void ShakeOpensTheCampaignsOnceAndDonateOpensSms ()
		{
			var device = Phone.AtMainMenu ();
			device.Shows ("shake", "-- dialog ShakeActivity --");
			// A shake while the dialog is open does not stack a second dialog: one close tap
			// leaves none on screen.
			device.Run ("shake");
			Assert.DoesNotContain ("-- dialog", device.Run ("tap imgClose"));
			device.Shows ("shake", "txtTitle: \"Clean Water\"");
			device.Shows ("tap btnDonateNow 1", "== SmsActivity ==");
		}

		[Fact]
		public void PushTokenIsStoredAndAMessageTintsTheScreen ()
		{
			var device = Phone.Launch ();
			var prefs = global::Android.App.Application.Context.GetSharedPreferences ("MyPref", global::Android.Content.FileCreationMode.Private);
			Assert.False (string.IsNullOrEmpty (prefs.GetString ("PushToken", null)));
			// The "u" value is a JSON string holding r, g and b. Here r 0, g 128, b 0 gives the
			// background #ff008000, that is, alpha ff and then 00 80 00 in hex.
			device.Shows ("push {\"u\":\"{\\\"r\\\":0,\\\"g\\\":128,\\\"b\\\":0}\"}", "content [background: #ff008000]");
		}
	}
}
