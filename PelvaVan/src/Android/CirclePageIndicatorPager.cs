using System;
using Android.Content;
using Android.Graphics;
using Android.Util;

namespace PelvaVan.Android
{
	/// <summary>
	/// Circle indicator for the tutorial pager, with its dot size and colours set in code.
	/// </summary>
	public class CirclePageIndicatorPager : CirclePageIndicator
	{
		private float mStrokeWidth;
		private Color mPageColor;
		private Color mFillColor;
		private Color mStrokeColor;

		public CirclePageIndicatorPager (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		/// <summary>
		/// Dot radius, in pixels.
		/// </summary>
		public void SetRadius (float radius)
		{
			mRadius = radius;
			Invalidate ();
		}

		/// <summary>
		/// Colour of the dots of the other pages.
		/// </summary>
		public void SetPageColor (Color pageColor)
		{
			mPageColor = pageColor;
			Invalidate ();
		}

		/// <summary>
		/// Colour of the current page's dot.
		/// </summary>
		public void SetFillColor (Color fillColor)
		{
			mFillColor = fillColor;
			Invalidate ();
		}

		public void SetStrokeColor (Color strokeColor)
		{
			mStrokeColor = strokeColor;
			Invalidate ();
		}

		/// <summary>
		/// Width of the dots' outline, in pixels.
		/// </summary>
		public void SetStrokeWidth (float strokeWidth)
		{
			mStrokeWidth = strokeWidth;
			Invalidate ();
		}
	}
}
