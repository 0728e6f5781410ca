/*
 * A SQLite row naming a donation type in Arabic and English, with an image URL.
 */
using SQLite;

namespace PelvaVan.Core
{
	public class DonationType
	{
		public DonationType ()
		{
		}

		/// <summary>
		/// DonationTypeID is the auto-incremented local key; ID is an ordinary column beside it.
		/// </summary>
		[PrimaryKey]
		[AutoIncrement]
		public int DonationTypeID {
			get;
			set;
		}

		public int ID {
			get;
			set;
		}

		public string NameAR {
			get;
			set;
		}

		public string NameEN {
			get;
			set;
		}

		public string ImageURL {
			get;
			set;
		}

	}
}
