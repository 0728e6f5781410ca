// Stand-in for the resource classes of the component libraries (sqlite-net, StickyListHeaders,
// AndroidHUD, AutoMapper): the fields the app's Resource.UpdateIdValues assigns its own ids to.

namespace SQLite
{
	/// <summary>
	/// Every field here starts at 0, and ProgressWheel at null, until the app's
	/// Resource.UpdateIdValues assigns it, while a library's generated resource class starts its
	/// fields at ids from the library's own build.
	/// </summary>
	public class Resource
	{
		public class String
		{
			public static int ApplicationName;
			public static int Hello;
		}
	}
}

namespace com.refractored.components.stickylistheaders
{
	public class Resource
	{
		public class String
		{
			public static int ApplicationName;
			public static int Hello;
		}
	}
}

namespace AndroidHUD
{
	public class Resource
	{
		public class Attribute
		{
			public static int ahBarColor;
			public static int ahBarLength;
			public static int ahBarWidth;
			public static int ahCircleColor;
			public static int ahDelayMillis;
			public static int ahRadius;
			public static int ahRimColor;
			public static int ahRimWidth;
			public static int ahSpinSpeed;
			public static int ahText;
			public static int ahTextColor;
			public static int ahTextSize;
		}

		public class Drawable
		{
			public static int ic_errorstatus;
			public static int ic_successstatus;
			public static int roundedbg;
			public static int roundedbgdark;
		}

		public class Id
		{
			public static int loadingImage;
			public static int loadingProgressBar;
			public static int loadingProgressWheel;
			public static int textViewStatus;
		}

		public class Layout
		{
			public static int loading;
			public static int loadingimage;
			public static int loadingprogress;
		}

		public class String
		{
			public static int library_name;
		}

		public class Styleable
		{
			public static int[] ProgressWheel;
			public static int ProgressWheel_ahBarColor;
			public static int ProgressWheel_ahBarLength;
			public static int ProgressWheel_ahBarWidth;
			public static int ProgressWheel_ahCircleColor;
			public static int ProgressWheel_ahDelayMillis;
			public static int ProgressWheel_ahRadius;
			public static int ProgressWheel_ahRimColor;
			public static int ProgressWheel_ahRimWidth;
			public static int ProgressWheel_ahSpinSpeed;
			public static int ProgressWheel_ahText;
			public static int ProgressWheel_ahTextColor;
			public static int ProgressWheel_ahTextSize;
		}
	}
}

namespace AutoMapper.Android
{
	public class Resource
	{
		public class String
		{
			public static int ApplicationName;
			public static int Hello;
		}
	}
}
