/*
 * A SQLite row for a campaign with Arabic and English names, a description, an image URL, start
 * and end dates, an amount and two flags.
 */
using System;
using SQLite;
namespace PelvaVan.Core
{
	public class Campaign
	{
		public Campaign ()
		{
		}

		/// <summary>
		/// ID is a primary key without AutoIncrement, so each row needs its own value before
		/// insert.
		/// </summary>
		[PrimaryKey]
		public int ID {
			get;
			set;
		}

		public bool Active {
			get;
			set;
		}

		public string Description {
			get;
			set;
		}

		public DateTime EndDate {
			get;
			set;
		}

		public double DonationAmount {
			get;
			set;
		}

		public string ImageURL {
			get;
			set;
		}

		public bool IsRedundantCampaign {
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

		public DateTime StartDate {
			get;
			set;
		}
	}
}
