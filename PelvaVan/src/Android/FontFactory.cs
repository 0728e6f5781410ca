using System;
using Android.Content;
using Android.Graphics;

namespace PelvaVan.Android
{
	/// <summary>
	/// The typefaces the screens use: the system font, its bold face, and Helvetica Neue Light
	/// (the system's light sans-serif) for the login fields.
	/// </summary>
	public static class FontFactory
	{
		public static Typeface SystemFont (Context context)
		{
			return Typeface.Default;
		}

		public static Typeface BoldSystemFont (Context context)
		{
			return Typeface.DefaultBold;
		}

		public static Typeface HelveticaNeueFont (Context context)
		{
			return Typeface.Create ("sans-serif-light", TypefaceStyle.Normal);
		}
	}
}
