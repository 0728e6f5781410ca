/*
 * A SQLite row recording a payment: amount, project, transaction type and creation date, plus city
 * and country in Arabic and English and coordinates kept as strings.
 */
using System;
using SQLite;

namespace PelvaVan.Core
{
	public class PaymentHistory
	{
		public PaymentHistory ()
		{
		}

		/// <summary>
		/// PaymentHistoryID is generated on insert; ID is a separate plain column.
		/// </summary>
		[PrimaryKey]
		[AutoIncrement]
		public int PaymentHistoryID { get; set; }
		public int ID { get; set; }
		public double Amount { get; set; }
		public string Address { get; set; }
		public string CityAR { get; set; }
		public string CityEN { get; set;}
		public string CountryAR { get; set; }
		public string CountryEN { get; set; }
		public DateTime CreatedDate { get; set; }
		/// <summary>
		/// Coordinates are strings here, while Location stores them as doubles.
		/// </summary>
		public string Latiitude { get; set; }
		public string Location { get; set; }
		public string Longitude { get; set; }
		public int ProjectID { get; set; }
		public string ProjectName { get; set; }
		public string TransctionType { get; set; }
	}
}
