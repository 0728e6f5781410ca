/*
 * A SQLite row for a donation project with an Arabic and English name and description, an amount,
 * an item count, a date, country, type and item IDs, and image paths; CartProject has the same
 * shape.
 */
using System;
using SQLite;

namespace PelvaVan.Core
{
    public class Project
    {
        public Project()
        {
        }

    /// <summary>
    /// SQLite auto-increments ID on insert.
    /// </summary>
    [PrimaryKey]
    [AutoIncrement]
    public int ID { get; set; }

    public double Amount { get; set; }

    public int CountryID { get; set; }

    public string DescriptionAR { get; set; }

    public string DescriptionEN { get; set; }

    public DateTime DonationDate { get; set; }

    public int DonationItemCountryID { get; set; }

    public int DonationItemID { get; set; }

    public int DonationTypeID { get; set; }

    public string ImagePath { get; set; }

    public string NameAR { get; set; }

    public string NameEN { get; set; }

    public int NoOfItems { get; set; }

    public string SmallImagePath { get; set; }
    }

	/// <summary>
	/// Adds no members; Util.MapperToCart fills one from a Project's properties through AutoMapper.
	/// </summary>
	public class CartProject : Project
	{
		public CartProject ()
		{
		}
	}
}
