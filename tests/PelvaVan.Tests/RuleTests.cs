/*
 * Checks the rules that the screen tests depend on, calling SQLClient and RegexUtilities directly
 * with no device. The constructor starts the back end, as the other test classes do.
 */
using System;
using PelvaVan.Core;
using Xunit;

namespace PelvaVan.Tests
{
	// The rules the jobs rest on: SQLClient's upserts, the cart's identity triple, and
	// RegexUtilities' e-mail and password rules.
	public class RuleTests
	{
		public RuleTests ()
		{
			Backend.Ensure ();
		}

		[Fact]
		public void SavingAUserTwiceUpdatesTheRow ()
		{
			string id = Guid.NewGuid ().ToString ();
			// The second save has the same UserID and replaces the row. The lookup by e-mail can
			// only find the second save, since the first had no e-mail.
			SQLClient.Instance.SaveUser (new User { UserID = id, UserName = id, FirstName = "Old" });
			SQLClient.Instance.SaveUser (new User { UserID = id, UserName = id, Email = id + "@mail.example", FirstName = "New" });
			Assert.Equal ("New", SQLClient.Instance.GetUserByEmail (id + "@mail.example").FirstName);
		}

		[Fact]
		public void TheCartKeepsOneRowPerTriple ()
		{
			// The cart is emptied first because SQLClient.Instance is shared and may hold rows
			// from other tests.
			SQLClient.Instance.DeleteAllCartProject ();
			var pump = new CartProject { DonationItemCountryID = 701, DonationItemID = 11, DonationTypeID = 1, NameEN = "Pump" };
			SQLClient.Instance.SaveCartProject (pump);
			SQLClient.Instance.SaveCartProject (new CartProject { DonationItemCountryID = 701, DonationItemID = 11, DonationTypeID = 1, NameEN = "Again" });
			SQLClient.Instance.SaveCartProject (new CartProject { DonationItemCountryID = 501, DonationItemID = 11, DonationTypeID = 1, NameEN = "Kenya" });
			// Three saves with two distinct triples leave 2 rows. The second save replaced the
			// first.
			Assert.Equal (2, SQLClient.Instance.GetAllProjectIsCheckout ().Count);
			Assert.True (SQLClient.Instance.GetProjectIsCheckout (new Project { DonationItemCountryID = 701, DonationItemID = 11, DonationTypeID = 1 }));
			// Only the DonationTypeID differs here, and the project is not found in the cart.
			Assert.False (SQLClient.Instance.GetProjectIsCheckout (new Project { DonationItemCountryID = 701, DonationItemID = 11, DonationTypeID = 2 }));

			// Delete matches on the triple from MapperToCart and leaves only the row named
			// "Kenya".
			SQLClient.Instance.DeleteCartProject (Util.MapperToCart (new Project { DonationItemCountryID = 701, DonationItemID = 11, DonationTypeID = 1 }));
			Assert.Equal ("Kenya", Assert.Single (SQLClient.Instance.GetAllProjectIsCheckout ()).NameEN);
		}

		[Fact]
		public void EmailRule ()
		{
			var regex = new RegexUtilities ();
			Assert.True (regex.IsValidEmail ("amal.hassan@mail.example"));
			Assert.False (regex.IsValidEmail (""));
			Assert.False (regex.IsValidEmail ("amal@@mail"));
			// A domain of 70 letters is rejected.
			Assert.False (regex.IsValidEmail ("amal@" + new string ('a', 70) + ".example"));
			// A failed domain does not stick to the next address.
			Assert.True (regex.IsValidEmail ("amal@mail.example"));
		}

		[Fact]
		public void PasswordRule ()
		{
			var regex = new RegexUtilities ();
			Assert.True (regex.IsValidPassword ("12345!"));
			Assert.False (regex.IsValidPassword ("abc12"));
			Assert.False (regex.IsValidPassword ("abcdefgh"));
			Assert.False (regex.IsValidPassword ("123456789"));
			// This 13-character mix of letters and digits is rejected. The 6-character "12345!"
			// passes.
			Assert.False (regex.IsValidPassword ("abcdef1234567"));
		}
	}
}
