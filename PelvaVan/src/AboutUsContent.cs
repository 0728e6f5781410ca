/*
 * A stored SQLite row holding Arabic and English description text, keyed by a string ID, with an
 * Active flag.
 */
using SQLite;

namespace PelvaVan
{
	public class AboutUsContent
	{
		public AboutUsContent ()
		{
		}

		[PrimaryKey]
		public string ID
		{
			get;
			set;
		}

		public string DescriptionAR
		{
			get;
			set;
		}

		public string DescriptionEN
		{
			get;
			set;
		}

		public bool Active
		{
			get;
			set;
		}
	}
}
