/*
 * A SQLite row for a news item with a title, description, image URL, news date and expiry date.
 */
using System;
using SQLite;

namespace PelvaVan.Core
{
    public class News
    {
        public News()
        {
        }

        /// <summary>
        /// NewsID has no AutoIncrement, so its value must be set before insert.
        /// </summary>
        [PrimaryKey]
        public int NewsID { get; set; }
		public string Description { get; set; }
		public DateTime ExpiryDate { get; set; }
		public DateTime NewsDate { get; set; }
		public string NewsImageURL { get; set; }
		public string Title { get; set; }
	}
}
