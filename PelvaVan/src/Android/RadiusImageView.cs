using System;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace PelvaVan.Android
{
	/// <summary>
	/// Image view with rounded corners; radii are in pixels.
	/// </summary>
	public class RadiusImageView : ImageView
	{
		private float radiusTopLeft;
		private float radiusTopRight;
		private float radiusBottomLeft;
		private float radiusBottomRight;

		public RadiusImageView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		/// <summary>
		/// Gives all four corners the same radius.
		/// </summary>
		public float RadiusAll
		{
			set
			{
				radiusTopLeft = value;
				radiusTopRight = value;
				radiusBottomLeft = value;
				radiusBottomRight = value;
				Invalidate ();
			}
		}

		public float RadiusTopLeft
		{
			get { return radiusTopLeft; }
			set
			{
				radiusTopLeft = value;
				Invalidate ();
			}
		}

		public float RadiusTopRight
		{
			get { return radiusTopRight; }
			set
			{
				radiusTopRight = value;
				Invalidate ();
			}
		}
	}
}
