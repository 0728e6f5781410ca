/*
 * A SQLite row holding an image URL and an Instagram ID, keyed by an auto-incremented Id.
 */
using SQLite;

namespace PelvaVan.Core
{
	public class Gallery
	{
		public Gallery ()
		{
		}

		[PrimaryKey]
		[AutoIncrement]
		public int Id {

			get;
			set;

		}

		public string ImageUrl {
			get;
			set;
		}

		public string InstagramId {
			get;
			set;
		}

	}
}
