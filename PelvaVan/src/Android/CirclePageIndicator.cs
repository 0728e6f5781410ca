/*
 * Draws one dot per page of a ViewPager and keeps the current page's dot filled by following the
 * pager's page changes. SetViewPager makes the indicator the pager's listener. Scroll and
 * selection events then update mCurrentPage and redraw, and are passed on to any listener set with
 * SetOnPageChangeListener.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;

namespace PelvaVan.Android
{
	/// <summary>
	/// A row of dots under a ViewPager, one per page, the current page's dot filled.
	/// </summary>
	public class CirclePageIndicator : View, PageIndicator
	{
		private ViewPager mViewPager;
		private ViewPager.IOnPageChangeListener mListener;
		private int mCurrentPage;
		private Paint mPaintStroke = new Paint ();
		private Paint mPaintFill = new Paint ();
		protected float mRadius = 3;

		public CirclePageIndicator (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			mPaintStroke.SetStyle (Paint.Style.Stroke);
			mPaintFill.SetStyle (Paint.Style.Fill);
		}

		/// <summary>
		/// One dot per page of the pager, side by side; the current page's dot is filled.
		/// </summary>
		protected override void OnDraw (Canvas canvas)
		{
			base.OnDraw (canvas);
			try
			{
				// No pager or no adapter gives zero dots. Each centre sits 3 radii after the
				// previous one, so with mRadius 3 the centres are at PaddingLeft + 3, 12 and 21: a
				// 6 px dot, then a 3 px gap.
				int count = (mViewPager == null || mViewPager.Adapter == null) ? 0 : mViewPager.Adapter.Count;
				for (int i = 0; i < count; i++)
					canvas.DrawCircle (PaddingLeft + mRadius * (3 * i + 1), PaddingTop + mRadius, mRadius, i == mCurrentPage ? mPaintFill : mPaintStroke);
			}
			catch (Exception ex)
			{
				Console.WriteLine ("CirclePageIndicator->OnDraw->" + ex.Message);
			}
		}

		/// <summary>
		/// Follows the pager by becoming its page-change listener.
		/// </summary>
		public void SetViewPager (ViewPager view)
		{
			try
			{
				mViewPager = view;
				// This replaces any listener already on the pager, which then gets events only if
				// it is passed to SetOnPageChangeListener.
				mViewPager.SetOnPageChangeListener (this);
				Invalidate ();
			}
			catch (Exception ex)
			{
				Console.WriteLine ("CirclePageIndicator->SetViewPager->" + ex.Message);
			}
		}

		public void SetViewPager (ViewPager view, int initialPosition)
		{
			SetViewPager (view);
			SetCurrentItem (initialPosition);
		}

		public void SetCurrentItem (int item)
		{
			try
			{
				// With no pager set this throws, the exception is logged, and mCurrentPage keeps
				// its old value.
				mViewPager.CurrentItem = item;
				mCurrentPage = item;
				Invalidate ();
			}
			catch (Exception ex)
			{
				Console.WriteLine ("CirclePageIndicator->SetCurrentItem->" + ex.Message);
			}
		}

		public void SetOnPageChangeListener (ViewPager.IOnPageChangeListener listener)
		{
			mListener = listener;
		}

		public void NotifyDataSetChanged ()
		{
			Invalidate ();
		}

		public void OnPageScrollStateChanged (int state)
		{
			if (mListener != null)
				mListener.OnPageScrollStateChanged (state);
		}

		public void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels)
		{
			// Follows the first visible page of the scroll, so the filled dot moves while the user
			// drags.
			mCurrentPage = position;
			Invalidate ();
			if (mListener != null)
				mListener.OnPageScrolled (position, positionOffset, positionOffsetPixels);
		}

		public void OnPageSelected (int position)
		{
			mCurrentPage = position;
			Invalidate ();
			if (mListener != null)
				mListener.OnPageSelected (position);
		}
	}
}
