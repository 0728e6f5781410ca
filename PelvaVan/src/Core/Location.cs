/*
 * A SQLite row for a branch, with names and addresses in Arabic and English, a phone number and
 * latitude and longitude.
 */
using SQLite;


namespace PelvaVan.Core
{
	public class Location
	{
		public Location ()
		{

		}

		[PrimaryKey]

		public int ID { get; set; }

		public string BranchNameAR { get; set; }

		public string BranchNameEN { get; set; }

		public string AddressAR { get; set; }

		public string AddressEN { get; set; }

		public string PhoneNo { get; set; }

		public double Latitude { get; set; }

		public double Longitude { get; set; }

		/// <summary>
		/// [Ignore] keeps Selected out of the table, so it is never stored and a row read back has
		/// it false.
		/// </summary>
		[Ignore]
		public bool Selected { get; set; }
	}
}
