/*
 * A SQLite row holding Arabic and English names for a country.
 */
using SQLite;

namespace PelvaVan.Core
{
    public class Country
    {
        public Country()
        {
        }

        /// <summary>
        /// ID is generated on insert; CountryID is a separate plain column and not the key, so two
        /// rows may share it.
        /// </summary>
        [PrimaryKey]
		[AutoIncrement]
		public int ID
        {
            get;
            set;
        }

		public int CountryID
		{
			get;
			set;
		}

        public string NameAR 
        {
            get;
            set;
        }

        public string NameEN
        {
            get;
            set;
        }
    }
}
