/*
 * Declares the contract for an indicator tied to a ViewPager; because it extends
 * ViewPager.IOnPageChangeListener, each implementer also receives the pager's page-change
 * callbacks.
 */
using System;
using Android.Runtime;
using Android.Support.V4.View;

namespace PelvaVan.Android
{
	public interface PageIndicator : ViewPager.IOnPageChangeListener
	{
		void SetViewPager (ViewPager view);
		/// <summary>
		/// This overload also takes the index of the page to show first.
		/// </summary>
		void SetViewPager (ViewPager view, Int32 initialPosition);
		void SetCurrentItem (Int32 item);
		void SetOnPageChangeListener(ViewPager.IOnPageChangeListener listener);
		void NotifyDataSetChanged ();
	}
}
