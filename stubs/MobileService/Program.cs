// Replacement of the donations back end (MobileService.svc/Rest) for this machine: serves each
// operation APIClient calls, the branch-locations file and the Instagram media list, from one
// catalogue file; users, transactions and payment history are kept from the calls it receives.
// The ePay page is a billing stand-in: it sends the browser on to the app's return URL after 5 seconds
// and leaves the transaction unpaid; only a test's own call (Store.MarkPaid) marks one paid.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;

namespace MobileService
{
	public static class Store
	{
		public const string ReturnUrl = "http://pelvavan.example/Arabic/Donations/Pages/MobilePaymentResponse.aspx";

		public static JsonObject Catalogue;
		public static readonly List<JsonObject> Users = new List<JsonObject> ();
		public static readonly List<JsonObject> Transactions = new List<JsonObject> ();
		public static readonly List<JsonObject> ContactMessages = new List<JsonObject> ();

		// The payment itself is not rebuilt here: only a test marks a transaction paid.
		public static void MarkPaid (string transactionGuid)
		{
			lock (Transactions) {
				Transactions.First (t => (string)t ["Guid"] == transactionGuid) ["Paid"] = true;
			}
		}
	}

	public static class Program
	{
		public static void Main (string[] args)
		{
			string url = args.Length > 0 ? args [0] : "http://127.0.0.1:5080";
			Start (url, Path.Combine (AppContext.BaseDirectory, "catalogue.json")).WaitForShutdown ();
		}

		public static WebApplication Start (string url, string catalogueFile)
		{
			Store.Catalogue = JsonNode.Parse (File.ReadAllText (catalogueFile)).AsObject ();
			var app = WebApplication.CreateBuilder ().Build ();
			app.Urls.Add (url);
			var rest = "/MobileService.svc/Rest/";

			app.MapGet (rest + "AuthenticateUser", (string userName, string password) => {
				var user = FindUser (u => ((string)u ["UserName"] == userName || (string)u ["Email"] == userName) && (string)u ["Password"] == password);
				return user == null ? Reply ("Failure", "Invalid user name or password.", null) : Reply ("Success", "Signed in.", PublicUser (user));
			});
			app.MapGet (rest + "GetUserProfile", (string donorID) => {
				var user = FindUser (u => (string)u ["DonorInfoID"] == donorID);
				return user == null ? Reply ("Failure", "No such donor.", null) : Reply ("Success", "", PublicUser (user));
			});
			app.MapPost (rest + "CreateUser", async (HttpRequest req) => {
				var body = await ReadBody (req);
				if (FindUser (u => (string)u ["UserName"] == (string)body ["UserName"] || (string)u ["Email"] == (string)body ["Email"]) != null)
					return Reply ("Failure", "The user name or e-mail is already registered.", null);
				var user = new JsonObject ();
				foreach (var name in new[] { "Email", "FirstName", "LastName", "UserName", "Password" })
					user [name] = (string)body [name];
				user ["MobileNumber"] = ParseNumber ((string)body ["MobileNumber"]);
				lock (Store.Users) {
					user ["UserID"] = Guid.NewGuid ().ToString ();
					user ["DonorInfoID"] = (1000 + Store.Users.Count + 1).ToString ();
					Store.Users.Add (user);
				}
				return Reply ("Success", "Account created.", PublicUser (user));
			});
			app.MapPost (rest + "UpdateUserProfile", async (HttpRequest req) => {
				var body = await ReadBody (req);
				var user = FindUser (u => (string)u ["UserID"] == (string)body ["UserID"]);
				if (user == null)
					return Reply ("Failure", "No such user.", null);
				foreach (var name in new[] { "Email", "FirstName", "LastName", "UserName" })
					user [name] = (string)body [name];
				user ["MobileNumber"] = ParseNumber ((string)body ["MobileNumber"]);
				return Reply ("Success", "Profile updated.", PublicUser (user));
			});
			app.MapPost (rest + "ContactUs", async (HttpRequest req) => {
				var body = await ReadBody (req);
				lock (Store.ContactMessages)
					Store.ContactMessages.Add (body);
				return Reply ("Success", "Thank you for your message.", null);
			});
			app.MapGet (rest + "DefaultCountry", () => Reply ("Success", "", List ("Countries").First (c => (int)c ["CountryID"] == (int)Store.Catalogue ["DefaultCountryID"]).DeepClone ()));
			app.MapGet (rest + "GetCountries", () => ListReply ("Countries", c => true));
			app.MapGet (rest + "GetDonationTypesList", () => ListReply ("DonationTypes", c => true));
			app.MapGet (rest + "GetCampaignList", () => ListReply ("Campaigns", c => (bool)c ["Active"]));
			app.MapGet (rest + "GetAllNews", () => ListReply ("News", c => true));
			app.MapGet (rest + "GetAboutUsContent", () => ListReply ("AboutUs", c => (bool)c ["Active"]));
			app.MapGet (rest + "GetSMSList", () => ListReply ("SMSOperators", c => (bool)c ["Active"]));
			app.MapGet (rest + "GetGeneralDonationItems", () => ListReply ("GeneralItems", c => true));
			// A country of 0 means every country, as the app sends before a default is known.
			app.MapGet (rest + "GetAllDonationItems", (int? countryID) =>
				ListReply ("DonationItems", c => (countryID ?? 0) == 0 || (int)c ["CountryID"] == countryID));
			app.MapGet (rest + "GetDonationItemsList", (int donationTypeID, int? countryID) =>
				ListReply ("DonationItems", c => (int)c ["DonationTypeID"] == donationTypeID && ((countryID ?? 0) == 0 || (int)c ["CountryID"] == countryID)));

			app.MapPost (rest + "CheckOutDonationItems", async (HttpRequest req) => {
				var body = await ReadBody (req);
				var user = FindUser (u => (string)u ["UserID"] == (string)body ["UserID"]);
				var items = body ["DonationItems"] as JsonArray;
				if (user == null || items == null || items.Count == 0)
					return Results.Content (new JsonObject { ["Status"] = "Failure", ["Message"] = "Sign in and choose an item first." }.ToJsonString (), "application/json");
				double total = items.Sum (i => (double)i ["Amount"] * Math.Max (1, (int)i ["NoOfItems"]));
				var transaction = new JsonObject {
					["Guid"] = Guid.NewGuid ().ToString (), ["UserID"] = (string)user ["UserID"], ["Total"] = total,
					["Date"] = DateTime.Now, ["Paid"] = false, ["Items"] = items.DeepClone ()
				};
				lock (Store.Transactions) {
					transaction ["ID"] = Store.Transactions.Count + 1;
					Store.Transactions.Add (transaction);
				}
				string payUrl = req.Scheme + "://" + req.Host + "/ePay/Pay?transactionGUID=" + transaction ["Guid"];
				return Results.Content (new JsonObject {
					["Status"] = "Success", ["Message"] = "", ["TransactionGuid"] = (string)transaction ["Guid"], ["epayURL"] = payUrl
				}.ToJsonString (), "application/json");
			});
			app.MapGet (rest + "GetTransactionDetail", (string transactionGUID) => {
				var t = FindTransaction (transactionGUID);
				if (t == null)
					return Reply ("Failure", "No such transaction.", null);
				var user = FindUser (u => (string)u ["UserID"] == (string)t ["UserID"]);
				bool paid = (bool)t ["Paid"];
				return Reply ("Success", "", new JsonObject {
					["ID"] = (int)t ["ID"], ["DEGTransactionNumber"] = "DEG" + t ["ID"], ["DonorName"] = user ["FirstName"] + " " + user ["LastName"],
					["Email"] = (string)user ["Email"], ["MobileNumber"] = user ["MobileNumber"].ToString (), ["IsConfirmed"] = paid, ["IsProcessed"] = true,
					["PaymentMethod"] = "ePay", ["TotalAmount"] = (double)t ["Total"], ["TransactionDate"] = (DateTime)t ["Date"], ["ReturnUrl"] = Store.ReturnUrl,
					["PaymentStatus"] = paid
						? new JsonObject { ["ID"] = 1, ["StatusEN"] = "Success", ["StatusAR"] = "ناجحة" }
						: new JsonObject { ["ID"] = 2, ["StatusEN"] = "Failure", ["StatusAR"] = "فشلت" }
				});
			});
			// History lists the donated (paid) items of the user's transactions.
			app.MapGet (rest + "PaymentTransactionHistory", (string userID) => {
				var result = new JsonArray ();
				lock (Store.Transactions) {
					foreach (var t in Store.Transactions.Where (t => (string)t ["UserID"] == userID && (bool)t ["Paid"]))
						foreach (var item in (JsonArray)t ["Items"]) {
							var country = List ("Countries").FirstOrDefault (c => (int)c ["CountryID"] == (int)item ["CountryID"]);
							result.Add (new JsonObject {
								["ID"] = result.Count + 1, ["Amount"] = (double)item ["Amount"], ["ProjectID"] = (int)item ["DonationItemID"],
								["ProjectName"] = (string)item ["NameEN"], ["CreatedDate"] = (DateTime)t ["Date"], ["TransctionType"] = "ePay",
								["CountryEN"] = (string)country? ["NameEN"], ["CountryAR"] = (string)country? ["NameAR"]
							});
						}
				}
				return Reply ("Success", "", result);
			});

			// The ePay page: no payment is taken; after 5 seconds the browser goes on to the app's
			// return URL (a test marks the transaction paid meanwhile).
			app.MapGet ("/ePay/Pay", (string transactionGUID) =>
				FindTransaction (transactionGUID) == null ? Results.NotFound () : Results.Content ("<html><head><title>ePay</title><meta http-equiv=\"refresh\" content=\"5;url="
					+ Store.ReturnUrl + "?TransactionGUID=" + transactionGUID + "\"></head><body>No payment is taken here.</body></html>", "text/html"));
			app.MapGet ("/files/locations.json", () => ListReply ("Branches", c => true));
			app.MapGet ("/instagram/users/{user}/media/recent/", () =>
				Results.Content (new JsonObject { ["data"] = Store.Catalogue ["Gallery"].DeepClone () }.ToJsonString (), "application/json"));

			app.Start ();
			return app;
		}

		static IEnumerable<JsonNode> List (string name)
		{
			return Store.Catalogue [name].AsArray ();
		}

		static IResult ListReply (string name, Func<JsonNode, bool> filter)
		{
			return Reply ("Success", "", new JsonArray (List (name).Where (filter).Select (n => n.DeepClone ()).ToArray ()));
		}

		static IResult Reply (string status, string message, JsonNode result)
		{
			return Results.Content (new JsonObject { ["Status"] = status, ["Message"] = message, ["Result"] = result }.ToJsonString (), "application/json");
		}

		static JsonObject FindUser (Func<JsonObject, bool> match)
		{
			lock (Store.Users)
				return Store.Users.FirstOrDefault (match);
		}

		static JsonObject FindTransaction (string guid)
		{
			lock (Store.Transactions)
				return Store.Transactions.FirstOrDefault (t => (string)t ["Guid"] == guid);
		}

		static JsonObject PublicUser (JsonObject user)
		{
			var copy = user.DeepClone ().AsObject ();
			copy.Remove ("Password");
			return copy;
		}

		static double ParseNumber (string text)
		{
			double number;
			return double.TryParse (text, out number) ? number : 0;
		}

		static async Task<JsonObject> ReadBody (HttpRequest req)
		{
			using (var reader = new StreamReader (req.Body))
				return JsonNode.Parse (await reader.ReadToEndAsync ()).AsObject ();
		}
	}
}
