/*
 * Walks the main menu's screens: the drawer rows, the home pager and lists, projects and their
 * countries, SMS donation, gallery, locations and About us. Each test starts from Phone.AtMainMenu
 * or Phone.Launch and checks the screen text after each command. Some tests change a list in
 * MobileService.Store.Catalogue before launching or refreshing. A finally block puts the entry
 * back even when a check fails, so later tests load the usual catalogue. One test creates its own
 * account through APIClient with a random name and signs in with it partway through.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using PelvaVan.Core;
using Xunit;

namespace PelvaVan.Tests
{
	// Jobs 5 to 11 (the main menu's screens), run on the stand-in device through the app's screens.
	public class MenuTests
	{
		[Fact]
		public async Task DrawerOpensEachScreenAndAGuestSignsInFirst ()
		{
			// The random name gives this test its own account, which it later uses to sign in.
			string name = "d" + Guid.NewGuid ().ToString ("N").Substring (0, 8);
			await APIClient.Instance.CreateUser (new JObject { { "Email", name + "@mail.example" }, { "FirstName", "Huda" }, { "LastName", "Omar" },
				{ "MobileNumber", "501113333" }, { "UserName", name }, { "Password", "right12" } });
			var device = Phone.AtMainMenu ();
			// Each tuple holds a drawer row, the header it should set, and text only that screen
			// shows. Home, row 0, comes last so the loop ends back on Home.
			foreach (var (item, header, shows) in new[] { (1, "Gallery", "btnNewsBack: \"News\""), (2, "Location", "txt_branchname: \"Main Office\""),
				(6, "About us", "txtAboutUs: \"We are a charity"), (0, "Home", "txtTitle: \"Water Projects\"") }) {
				device.Run ("tap imgMenu");
				Assert.Contains ("txtHeader: \"" + header + "\"", device.Shows ("item lst_items " + item, shows));
			}
			device.Run ("tap imgMenu");
			// As a guest, Profile (row 5) and My Donations (row 3) both open sign-in instead. Back
			// returns to the menu.
			device.Shows ("item lst_items 5", "== LoginActivity ==");
			device.Shows ("back", "== MainMenuActivity ==");
			device.Shows ("item lst_items 3", "== LoginActivity ==");
			device.Run ("type edt_username " + name + "@mail.example");
			device.Run ("type edt_password right12");
			device.Shows ("tap btn_submit", "== MainMenuActivity ==");
			// Signing in from My Donations lands on the menu. Row 3 then shows the new account's
			// empty list.
			Assert.Contains ("txtHeader: \"My Donations\"", device.Shows ("item lst_items 3", "listDonation: 0 items"));
			device.Run ("tap imgMenu");
			device.Shows ("item lst_items 5", "edtUserName: \"" + name + "\"");
		}

		[Fact]
		public void HomePagerScrollsAndTypesOpenTheirLists ()
		{
			var device = Phone.AtMainMenu ();
			// The pager starts on the first of two pages. Without any tap, it has moved to page 2
			// three seconds later.
			var home = device.Shows ("wait 100", "circlePageIndicatorHome: ●○");
			Assert.Contains ("txtTitle: \"Winter Relief\"", home);
			home = device.Shows ("wait 3000", "pager: page 2 of 2");
			Assert.Contains ("circlePageIndicatorHome: ○●", home);
			Assert.Contains ("txtTitle: \"Clean Water\"", home);
			device.Shows ("tap btnDonate", "== SmsActivity ==");
			device.Run ("tap imgServer1");
			// After Donate on the current campaign and a choice of operator 1, Pay sends an SMS
			// whose body is the campaign title.
			device.Shows ("tap btnPay", "{address=4774, sms_body=Clean Water}");
			device.Run ("back");
			device.Shows ("item lstHome 1", "txtTitle: \"Zakat\"");
			device.Run ("back");
			device.Shows ("item lstHome 3", "txtTitle: \"Sponsor an Orphan\"");
		}

		[Fact]
		public void HomeDonateWithNoCampaignsStaysOnTheMenu ()
		{
			var campaigns = MobileService.Store.Catalogue ["Campaigns"];
			// The campaigns list is empty only while the app launches and loads. The finally
			// restores it even if the launch fails.
			MobileService.Store.Catalogue ["Campaigns"] = new JsonArray ();
			global::Android.Host.Device device;
			try {
				device = Phone.AtMainMenu ();
			} finally {
				MobileService.Store.Catalogue ["Campaigns"] = campaigns;
			}
			// With no campaigns, Donate must neither crash the app nor leave the menu.
			var screen = device.Run ("tap btnDonate");
			Assert.Contains ("== MainMenuActivity ==", screen);
			Assert.DoesNotContain ("crash:", screen);
		}

		[Fact]
		public void ProjectListFollowsTheCountryAndTheCart ()
		{
			var device = Phone.AtMainMenu ();
			device.Shows ("item lstHome 2", "txtTitle: \"Deep Well\"");
			// Tapping the header opens the country chooser. Country row 1 gives Kenya, one
			// project, priced at 1500 KD.
			device.Shows ("tap lnrHeader", "txtCountry: \"Kenya\"");
			var list = device.Shows ("item listMyProject 1", "txtAmount: \"1500 KD\"");
			Assert.Contains ("listProject: 1 items", list);
			// The first favourite tap adds the project to the cart and shows badge 1. The second
			// tap removes it and hides the badge.
			Assert.Contains ("imgFav [image: bmf_check]", device.Shows ("tap imgFav 0", "txtBadge: \"1\""));
			Assert.DoesNotContain ("txtBadge", device.Shows ("tap imgFav 0", "imgFav [image: bmf_uncheck]"));
			device.Run ("tap lnrHeader");
			device.Run ("item listMyProject 3");
			device.Run ("tap lnrHeader");
			// Row 3 is chosen twice in a row. Splitting on the message and skipping the first part
			// leaves one piece per occurrence, so Single means the empty message is shown once,
			// not stacked.
			var empty = device.Shows ("item listMyProject 3", "\"No projects are available.\"");
			Assert.Single (empty.Split ("No projects are available.").Skip (1));
			device.Run ("tap lnrHeader");
			// Changing to a country with projects clears the empty message.
			Assert.DoesNotContain ("No projects", device.Shows ("item listMyProject 2", "txtTitle: \"Deep Well\""));
			device.Shows ("item listProject 1", "== MediaDetailsActivity ==");
		}

		[Fact]
		public void GeneralDonationSmsGoesToTheOperatorsNumber ()
		{
			var device = Phone.AtMainMenu ();
			device.Shows ("item lstHome 1", "== GeneralDonationActivity ==");
			device.Shows ("item grdGeneralDonation 0", "== SmsActivity ==");
			// Pay without an operator raises a dialog, and button1 dismisses it.
			device.Shows ("tap btnPay", "Please choose your mobile operator first.");
			device.Run ("tap button1");
			Assert.Contains ("imgServer2 [image: sms_ooredoo_checked_box]", device.Run ("tap imgServer2"));
			device.Run ("tap lnrPayAmount3");
			device.Shows ("tap btnPay", "intent sent: android.intent.action.VIEW vnd.android-dir/mms-sms {address=2208, sms_body=Zakat}");
			Assert.Contains ("imgServer1 [image: sms_du_checked_box]", device.Run ("tap imgServer1"));
			device.Run ("tap lnrPayAmount1");
			device.Run ("tap btnPay");
			// SentIntents keeps the intents in order. The addresses follow the operator chosen:
			// operator 2 sends to 2208 and operator 1 sends to 9010.
			Assert.Equal (new[] { "2208", "9010" }, device.SentIntents.Select (i => i.GetStringExtra ("address")));
		}

		[Fact]
		public void ProjectDetailsShowTheTextShareItAndOpenTheCart ()
		{
			var device = Phone.AtMainMenu ();
			device.Run ("item lstHome 2");
			var details = device.Shows ("item listProject 1", "txtDescription: \"A deep well for a whole district.\"");
			Assert.Contains ("imgNews [image: https://files.example/items/12.jpg]", details);
			// Share sends a plain-text SEND intent naming the project. Only the start of the text
			// is matched.
			device.Shows ("tap lnrShare", "android.intent.action.SEND text/plain {android.intent.extra.TEXT=Headless invites you to support this project on PelvaVan: Deep Well http");
			device.Shows ("tap imgLikeBadge", "== DonationListActivity ==");
		}

		[Fact]
		public void GalleryGroupsNewsByDayAndRefreshesNewsAndMedia ()
		{
			var device = Phone.AtMainMenu ();
			device.Run ("tap imgMenu");
			var news = device.Shows ("item lst_items 1", "txt_newsdate: \"20 Nov. 2026\"");
			// The same split count shows that the "01 Dec. 2026" date header appears once, so news
			// items from that day share one header.
			Assert.Single (news.Split ("txt_newsdate: \"01 Dec. 2026\"").Skip (1));
			device.Shows ("item listview_news 2", "txtTitle: \"Winter campaign\"");
			device.Run ("back");
			var articles = (JsonArray)MobileService.Store.Catalogue ["News"];
			// The added article is removed in finally so that other tests see the original news
			// list. The refresh must pick it up.
			var article = JsonNode.Parse ("{\"NewsID\": 9, \"Title\": \"Food baskets\", \"NewsDate\": \"2026-12-10T08:00:00\", \"ExpiryDate\": \"2027-06-01T00:00:00\"}");
			articles.Add (article);
			try {
				device.Shows ("refresh srlParentNews", "txt_title: \"Food baskets\"");
			} finally {
				articles.Remove (article);
			}
			device.Shows ("item listview_news 0", "txtTitle: \"Food baskets\"");
			device.Run ("back");
			device.Run ("wait 5000");
			device.Shows ("tap btnGalleryBack", "listview_gallery: 2 items");
			var media = (JsonArray)MobileService.Store.Catalogue ["Gallery"];
			var post = JsonNode.Parse ("{\"id\": \"g9\", \"type\": \"image\", \"images\": {\"standard_resolution\": {\"url\": \"https://files.example/gallery/9.jpg\"}}}");
			media.Add (post);
			try {
				// The added post must appear after pull-to-refresh, and it is removed afterwards
				// in the same way as the article.
				device.Shows ("refresh srlParentGallery", "imgGallery [image: https://files.example/gallery/9.jpg]");
			} finally {
				media.Remove (post);
			}
		}

		[Fact]
		public void LocationsHandMapAndCallOn ()
		{
			var device = Phone.AtMainMenu ();
			device.Run ("tap imgMenu");
			device.Shows ("item lst_items 2", "txt_branchname: \"North Branch\"");
			device.Shows ("tap lnr_map 1", "img_mapview");
			device.Shows ("tap img_mapview 0", "intent sent: android.intent.action.VIEW https://google.ae/maps/place/25.3463,55.4209");
			// Call asks for confirmation first. Only button1 sends the DIAL intent.
			device.Shows ("tap lnr_call 0", "Call 045550101");
			device.Shows ("tap button1", "intent sent: android.intent.action.DIAL tel:045550101");
		}

		[Fact]
		public void AboutUsIsInTheChosenLanguage ()
		{
			var device = Phone.Launch ();
			// The wait gives the splash time to reach the language screen. Arabic is chosen there
			// and the tutorial is skipped before the drawer is opened.
			device.Run ("wait 2500");
			device.Run ("tap btnArabic");
			device.Run ("tap btn_skip");
			device.Run ("tap imgMenu");
			Assert.Contains ("txtHeader: \"عن الجمعية\"", device.Shows ("item lst_items 6", "txtAboutUs: \"نحن جمعية خيرية"));
		}
	}
}
