/*
 * Runs the app's core calls through APIClient and SQLClient against the loopback back end that
 * Backend starts, and checks both the back end's answers and the rows left in the local database.
 * The back end keeps users, transactions and contact messages for the whole run, so tests make
 * fresh users with random names and never rely on those lists being empty. Payment tests rely on a
 * checkout staying unpaid until the test itself calls Store.MarkPaid. The ids, names and counts
 * asserted come from the catalogue file the back end loads.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using PelvaVan.Core;
using Xunit;

namespace PelvaVan.Tests
{
	// The core calls the screens rest on, through APIClient and SQLClient as the app calls them,
	// against the back-end replacement on loopback.
	public class CoreTests
	{
		public CoreTests ()
		{
			// Ensure has an empty body, but calling it runs Backend's static constructor first,
			// which starts the back end, sets the environment variables the app reads and
			// initialises the database before any test body runs.
			Backend.Ensure ();
		}

		// Builds the payload as CreateAccountActivity does.
		static async Task<User> NewUser (string password = "secret1")
		{
			// Eight hex characters of a new GUID give each call its own user name and e-mail,
			// since the back end refuses a second account whose user name or e-mail is already
			// registered.
			string name = "u" + Guid.NewGuid ().ToString ("N").Substring (0, 8);
			var payload = new JObject { { "Email", name + "@mail.example" }, { "FirstName", "Amal" }, { "ID", string.Empty },
				{ "LastName", "Hassan" }, { "MobileNumber", "501234567" }, { "UserName", name }, { "Password", password } };
			var response = await APIClient.Instance.CreateUser (payload);
			Assert.Equal ("Success", response.Status);
			return SQLClient.Instance.GetUserByEmail (name);
		}

		static async Task<string> CheckOut (User user)
		{
			// The back end totals Amount times NoOfItems (at least 1), so this item gives 1200 × 1
			// = 1200, the amount the payment tests assert.
			var item = new JObject { { "Amount", 1200.0 }, { "CountryID", 7 }, { "DonationItemCountryID", 701 }, { "DonationItemID", 11 },
				{ "DonationTypeID", 1 }, { "NameEN", "Hand Water Pump" }, { "NoOfItems", 1 } };
			var checkout = await APIClient.Instance.GetCheckOutDonationItems (new JObject {
				{ "DonationAmount", 1200.0 }, { "DonationItems", new JArray (item) }, { "UserID", user.UserID } });
			// The back end builds the ePay address from the scheme and host of the request it
			// received, so it begins with Backend.Url.
			Assert.StartsWith (Backend.Url + "/ePay/", checkout.epayURL);
			return checkout.TransactionGuid;
		}

		[Fact]
		public async Task CreateUserStoresTheAccountAndRefusesItTwice ()
		{
			var user = await NewUser ();
			Assert.Equal ("Amal", user.FirstName);
			Assert.Equal (501234567, user.MobileNumber);
			Assert.False (string.IsNullOrEmpty (user.DonorInfoID));
			// The user name and e-mail repeat an existing account, so the back end's duplicate
			// check answers Failure even with another password.
			var again = await APIClient.Instance.CreateUser (new JObject { { "Email", user.Email }, { "UserName", user.UserName }, { "Password", "x1y2z3" } });
			Assert.Equal ("Failure", again.Status);
		}

		[Fact]
		public async Task SignInChecksThePassword ()
		{
			var user = await NewUser ("right12");
			// The back end accepts either the user name or the e-mail with the matching password;
			// these two calls try one of each.
			Assert.False (await APIClient.Instance.Login (user.UserName, "wrong12"));
			Assert.True (await APIClient.Instance.Login (user.Email, "right12"));
		}

		[Fact]
		public async Task UpdateProfileChangesTheStoredUser ()
		{
			var user = await NewUser ();
			var response = await APIClient.Instance.UpdateUserProfile (new JObject { { "DonorInfoID", user.DonorInfoID }, { "Email", user.Email },
				{ "FirstName", "Mona" }, { "LastName", user.LastName }, { "MobileNumber", "509999999" }, { "UserID", user.UserID }, { "UserName", user.UserName } });
			Assert.Equal ("Success", response.Status);
			Assert.Equal ("Mona", SQLClient.Instance.GetUserByEmail (user.UserName).FirstName);
			await APIClient.Instance.GetUserProfile (user.DonorInfoID);
			Assert.Equal (509999999, SQLClient.Instance.GetUserByEmail (user.Email).MobileNumber);
		}

		[Fact]
		public async Task StartupListsAreStoredAndStaleRowsRemoved ()
		{
			SQLClient.Instance.SaveCountry (new Country { CountryID = 99, NameEN = "Gone" });
			SQLClient.Instance.SaveDonationType (new DonationType { ID = 99, NameEN = "Gone" });
			SQLClient.Instance.SaveGeneralDonation (new GeneralDonation { ID = 99, NameEN = "Gone" });
			SQLClient.Instance.SaveCampaign (new Campaign { ID = 99, NameEN = "Gone" });
			SQLClient.Instance.SaveNews (new News { NewsID = 99, Title = "Gone" });
			SQLClient.Instance.SaveLocation (new Location { ID = 99, BranchNameEN = "Gone" });

			await Util.CallingApi ();

			// The rows with id 99 were saved before the calls and are not in the catalogue, so
			// each list must hold only the catalogue's ids; campaigns are only those the back end
			// marks active.
			Assert.Equal (new[] { 5, 7, 9 }, SQLClient.Instance.GetAllCountry ().Select (c => c.CountryID).OrderBy (i => i));
			Assert.Equal (new[] { 0, 1, 2, 3 }, SQLClient.Instance.GetAllDonationType ().Select (d => d.ID).OrderBy (i => i));
			Assert.Equal (new[] { 1, 2, 3 }, SQLClient.Instance.GetAllGeneralDonation ().Select (d => d.ID).OrderBy (i => i));
			Assert.Equal (new[] { 1, 2 }, SQLClient.Instance.GetAllCampaign ().Select (c => c.ID).OrderBy (i => i));
			// No OrderBy here, so the order the stored news comes back in is part of the check.
			Assert.Equal (new[] { 2, 1, 3 }, SQLClient.Instance.GetAllNews ().Select (n => n.NewsID));
			Assert.Equal (new[] { 1, 2 }, SQLClient.Instance.GetAllLocation ().Select (l => l.ID).OrderBy (i => i));
			Assert.Contains (SQLClient.Instance.GetAboutUsContent (), a => a.DescriptionAR.StartsWith ("نحن"));
			Assert.Equal (7, Util.DefaultCountryId);

			// A name changed on the back end reaches the stored row on the next launch's calls.
			var renamed = new[] { ("Countries", "CountryID", 7), ("DonationTypes", "ID", 1), ("GeneralItems", "ID", 1) }
				.Select (r => MobileService.Store.Catalogue [r.Item1].AsArray ().First (x => (int)x [r.Item2] == r.Item3)).ToList ();
			var names = renamed.Select (x => (string)x ["NameEN"]).ToList ();
			// The back end copies catalogue nodes on each reply, so renaming the live nodes
			// changes the next CallingApi's answers; the finally block restores the names so later
			// tests see the catalogue unchanged.
			try {
				renamed.ForEach (x => x ["NameEN"] = "Renamed");
				await Util.CallingApi ();
			} finally {
				for (int i = 0; i < renamed.Count; i++)
					renamed [i] ["NameEN"] = names [i];
			}
			Assert.Equal ("Renamed", SQLClient.Instance.GetCountryByCode (7).NameEN);
			Assert.Equal ("Renamed", SQLClient.Instance.GetAllDonationType ().Single (d => d.ID == 1).NameEN);
			Assert.Equal ("Renamed", SQLClient.Instance.GetAllGeneralDonation ().Single (d => d.ID == 1).NameEN);
		}

		[Fact]
		public async Task DonationItemsFollowTypeAndCountry ()
		{
			await APIClient.Instance.GetDonationItemsList (1, 7);
			// The back end filters by type and country, so type 1 in country 7 gives two items;
			// the next call for country 5 leaves only its one item stored, so earlier rows do not
			// remain.
			Assert.Equal (new[] { 701, 702 }, SQLClient.Instance.GetProject (1).Select (p => p.DonationItemCountryID).OrderBy (i => i));
			await APIClient.Instance.GetDonationItemsList (1, 5);
			Assert.Equal (new[] { 501 }, SQLClient.Instance.GetAllProject ().Select (p => p.DonationItemCountryID));
		}

		[Fact]
		public async Task CheckoutIsUnpaidUntilMarkedPaid ()
		{
			var user = await NewUser ();
			string guid = await CheckOut (user);
			var detail = await APIClient.Instance.GetTransactionDetail (guid);
			// A new checkout is stored unpaid, so the back end reports status Failure until
			// MarkPaid sets Paid.
			Assert.Equal ("Failure", detail.PaymentStatus.StatusEN);
			Assert.Equal (1200, detail.TotalAmount);
			MobileService.Store.MarkPaid (guid);
			Assert.Equal ("Success", (await APIClient.Instance.GetTransactionDetail (guid)).PaymentStatus.StatusEN);
		}

		[Fact]
		public async Task PaymentHistoryListsTheUsersPaidDonations ()
		{
			var user = await NewUser ();
			await CheckOut (user);
			// Two checkouts of one item each, only the second marked paid: the back end lists
			// items of paid transactions only, so the emptied history ends with exactly one row.
			MobileService.Store.MarkPaid (await CheckOut (user));
			SQLClient.Instance.DeleteAllPaymentHistory ();
			await APIClient.Instance.GetAllPaymentHistory (user.UserID);
			var history = SQLClient.Instance.GetAllPaymentHistory ();
			Assert.Equal ("Hand Water Pump", Assert.Single (history).ProjectName);
			Assert.Equal ("Sudan", history [0].CountryEN);
		}

		[Fact]
		public async Task InstagramGalleryKeepsImagesOnly ()
		{
			await APIClient.Instance.GetInstagramGallery ();
			await APIClient.Instance.GetInstagramGallery ();
			// Loaded twice, yet each id appears once, so a repeated load adds no duplicate rows.
			Assert.Equal (new[] { "g1", "g3" }, SQLClient.Instance.GetAllGallery ().Select (g => g.InstagramId));
		}

		[Fact]
		public async Task ContactUsReachesTheBackEnd ()
		{
			// A new GUID as title makes the message found in ContactMessages this test's own,
			// since that list lasts the whole run.
			string title = Guid.NewGuid ().ToString ();
			Assert.NotNull (await APIClient.Instance.ContactUs ("a@mail.example", "Hello", "Amal", title));
			Assert.Contains (MobileService.Store.ContactMessages, m => (string)m ["Title"] == title && (string)m ["Message"] == "Hello");
		}

		[Fact]
		public async Task SmsProvidersAndAllDonationItemsAreStored ()
		{
			await APIClient.Instance.GetSMSProvider ();
			SQLClient.Instance.DeleteAllProject ();
			// The project table was emptied first, so the five rows are this call's; the back end
			// gives items of every country when the country is missing or 0.
			await APIClient.Instance.GetAllDonationItems ();
			Assert.Equal (5, SQLClient.Instance.GetAllProject ().Count);
			// SMS providers are read straight from their table through a new connection on
			// Util.DBPath; the back end sends only its active operators.
			using (var db = new SQLite.SQLiteConnection (Util.DBPath))
				Assert.Equal (new[] { "04455", "04456", "06677" }, db.Table<SMSProvider> ().ToList ().Select (s => s.MobileNumber).OrderBy (n => n));
		}
	}
}
