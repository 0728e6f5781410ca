/*
 * A SQLite row naming a general donation item in Arabic and English, with an icon URL.
 */
using SQLite;

namespace PelvaVan.Core
{
	public class GeneralDonation
	{
		public GeneralDonation ()
		{
		}
		/// <summary>
		/// GeneralDonationID is the auto-incremented local key; ID is a plain column.
		/// </summary>
		[PrimaryKey]
		[AutoIncrement]
		public int GeneralDonationID { get; set; }

		public int ID { get; set; }

		public string NameAR { get; set; }

		public string NameEN { get; set; }

		public string IconURL { get; set; }
	}
}
