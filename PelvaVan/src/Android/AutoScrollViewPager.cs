/*
 * Extends the support ViewPager with timed automatic paging driven by an Android Handler. Starting
 * queues a delayed message; when it arrives the handler advances one page with scrollOnce and
 * queues the next, so the loop runs until stopAutoScroll removes the pending message. Touch
 * handling can pause the loop while a finger is down and resume it on release. Depending on the
 * border mode, an edge swipe either wraps to the opposite page or is left to the parent view.
 * Direction, interval, cycling and border animation are plain fields read on each step.
 */
using System;
using System.Linq;
using Android.Support.V4.View;
using Android.Content;
using Android.OS;
using Android.Graphics;
using Android.Util;

using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Views.Animations;


namespace PelvaVan.Android
{
	public class AutoScrollViewPager:ViewPager
	{
		public AutoScrollViewPager (IntPtr ptr, JniHandleOwnership ownership)
			: base (ptr, ownership)
		{
			init ();
		}
		/// <summary>
		/// LEFT and RIGHT are the values direction is compared with; scrollOnce treats any value
		/// other than LEFT as RIGHT.
		/// </summary>
		public static int LEFT=0;
		public static int RIGHT= 1;
		/// <summary>
		/// Border modes read by OnTouchEvent: NONE leaves edge swipes to the base pager, CYCLE
		/// wraps to the opposite end, and TO_PARENT lets the parent view take the gesture.
		/// </summary>
		public static int SLIDE_BORDER_MODE_NONE=0;
		public static int SLIDE_BORDER_MODE_CYCLE = 1;
		public static int SLIDE_BORDER_MODE_TO_PARENT = 2;
		/// <summary>
		/// Delay in milliseconds between automatic steps, as passed to SendEmptyMessageDelayed;
		/// setInterval takes effect from the next scheduled step.
		/// </summary>
		private long interval = Utils.DEFAULT_INTERVAL;
		private int direction= RIGHT;
		private bool isCycle = true;
		private bool stopScrollWhenTouch = true;
		private int slideBorderMode = SLIDE_BORDER_MODE_NONE;
		private bool isBorderAnimation = true;
		private Handler handler;
		private bool isAutoScroll = false;
		/// <summary>
		/// Set only when a touch-down paused auto-scrolling, so touch-up restarts scrolling only in
		/// that case and does not resume scrolling that was stopped by code.
		/// </summary>
		private bool isStopByTouch = false;
		private float touchX = 0;
		private float downX = 0;

		private CustomDurationScroller scroller = null;

		/// <summary>
		/// Message code for the scroll step; MyHandler matches it with a literal case 0, so the two
		/// must stay equal.
		/// </summary>
		public static int SCROLL_WHAT = 0;

		public AutoScrollViewPager (Context paramContext) : base (paramContext)
		{
			this.init ();
		}

		public AutoScrollViewPager (Context paramContext, IAttributeSet paramAttributeSet)
			: base (paramContext, paramAttributeSet)
		{
			this.init ();
		}

		private void init ()
		{
			try {
				this.handler = new MyHandler (this);
				this.scroller = new CustomDurationScroller (this.Context);
			} catch (Exception ex) {
				System.Console.WriteLine ("AutoScrollViewPager->init" + ex.Message);
			}
		}

		public void startAutoScroll ()
		{
			try {
				this.isAutoScroll = true;
				this.sendScrollMessage (this.interval);
			} catch (Exception ex) {
				System.Console.WriteLine ("AutoScrollViewPager->startAutoScroll" + ex.Message);
			}
		}

		public void startAutoScroll (int delayTimeInMills)
		{
			try {
				this.isAutoScroll = true;
				this.sendScrollMessage (delayTimeInMills);
			} catch (Exception ex) {
				System.Console.WriteLine ("AutoScrollViewPager->startAutoScroll(int delayTimeInMills)" + ex.Message);
			}
		}

		public void stopAutoScroll ()
		{
			try {
				this.isAutoScroll = false;
				this.handler.RemoveMessages (SCROLL_WHAT);
			} catch (Exception ex) {
				System.Console.WriteLine ("AutoScrollViewPager->stopAutoScroll" + ex.Message);
			}
		}

		public void setScrollDurationFactor (double scrollFactor)
		{
			this.scroller.setScrollDurationFactor (scrollFactor);
		}

		private  void sendScrollMessage (long delayTimeInMills)
		{
			try {
				// Removing any pending step first keeps at most one scroll message queued, so
				// repeated starts reset the timer rather than stacking steps.
				this.handler.RemoveMessages (SCROLL_WHAT);
				this.handler.SendEmptyMessageDelayed (SCROLL_WHAT, delayTimeInMills);
			} catch (Exception ex) {
				System.Console.WriteLine ("AutoScrollViewPager->sendScrollMessage" + ex.Message);
			}
		}

		public void scrollOnce ()
		{
			try {
				PagerAdapter adapter = this.Adapter;
				int currentItem = this.CurrentItem;
				int count;
				// A null adapter or fewer than two pages leaves the pager as it is.
				if ((adapter == null) || ((count = adapter.Count) <= 1))
					return;
				int nextItem;
				if (this.direction == LEFT) {
					nextItem = currentItem - 1;
				} else {
					nextItem = currentItem + 1;
				}
				// With three pages moving right, page 2 gives nextItem 3, which equals count, so
				// cycling jumps to page 0 without animation. Moving left from page 0 gives -1 and
				// jumps to page 2, animated only if isBorderAnimation is set. Without cycling the
				// pager stays put at either end.
				if (nextItem < 0) {
					if (this.isCycle) {
						this.SetCurrentItem (count - 1, this.isBorderAnimation);
					}
				} else if (nextItem == count) {
					if (this.isCycle) {
						this.SetCurrentItem (0, false);
					}
				} else {
					this.SetCurrentItem (nextItem, true);
				}
			} catch (Exception ex) {
				System.Console.WriteLine ("AutoScrollViewPager->scrollOnce" + ex.Message);
			}
		}

		public override  bool OnTouchEvent (MotionEvent ev)
		{
			try {
				if (this.stopScrollWhenTouch) {
					// Pause on finger down, then resume with the full interval on finger up.
					if ((ev.Action == MotionEventActions.Down) && (this.isAutoScroll)) {
						this.isStopByTouch = true;
						this.stopAutoScroll ();
					} else if ((ev.Action == MotionEventActions.Up) && (this.isStopByTouch)) {
						this.isStopByTouch = false;
						this.startAutoScroll ();
					}
				}
				if (slideBorderMode == SLIDE_BORDER_MODE_TO_PARENT ||
					slideBorderMode == SLIDE_BORDER_MODE_CYCLE) {
					this.touchX = ev.GetX ();
					if (ev.Action == MotionEventActions.Down) {
						this.downX = this.touchX;
					}
					int currentItem = this.CurrentItem;
					PagerAdapter adapter = this.Adapter;
					int count = adapter == null ? 0 : adapter.Count;
					// True when the finger has moved toward an edge that has no further page:
					// rightward on the first page or leftward on the last.
					if (( currentItem == 0 && downX <= touchX) ||
							(currentItem == count - 1 && downX >= touchX)) {
						if (slideBorderMode == SLIDE_BORDER_MODE_TO_PARENT) {
							this.Parent.RequestDisallowInterceptTouchEvent (false);
						} else {
							if (count > 1) {
								// count - currentItem - 1 maps the first page to the last and the
								// last to the first; with five pages, 0 becomes 4 and 4 becomes 0.
								this.SetCurrentItem (count - currentItem - 1,
										isBorderAnimation);
							}
							this.Parent.RequestDisallowInterceptTouchEvent (true);
						}
						return base.OnTouchEvent (ev);
					}
				}
				// Outside the border cases the parent is kept from intercepting, so the pager
				// keeps horizontal drags.
				this.Parent.RequestDisallowInterceptTouchEvent (true);
			} catch (Exception ex) {
				System.Console.WriteLine ("AutoScrollViewPager->OnTouchEvent" + ex.Message);
			}
			return base.OnTouchEvent (ev);
			}

		private class MyHandler : Handler
		{
			private AutoScrollViewPager parent;
			public MyHandler (AutoScrollViewPager parent)
			{
				this.parent = parent;
			}

			public override void HandleMessage (Message msg)
			{
				base.HandleMessage (msg);
				try {
					// isAutoScroll is not consulted here; only removing the queued message ends
					// the loop.
					switch (msg.What) {
					case 0:
						parent.scrollOnce ();
						parent.sendScrollMessage (parent.interval);
						break;

					default:
						break;
					}
				} catch (Exception ex) {
					System.Console.WriteLine ("AutoScrollViewPager->MyHandler->HandleMessage" + ex.Message);
				}
			}
		}

		public long getInterval ()
		{
			return this.interval;
		}

		public void setInterval (long interval)
		{
			try {
				this.interval = interval;
			} catch (Exception ex) {
				System.Console.WriteLine ("AutoScrollViewPager->setInterval" + ex.Message);
			}
		}

		public int getDirection ()
		{
			// Any stored value other than LEFT reads back as RIGHT.
			return (this.direction == LEFT) ? AutoScrollViewPager.LEFT : AutoScrollViewPager.RIGHT;
		}

		public void setDirection (int direction)
		{
			this.direction = direction;
		}

		public void setCycle (bool isCycle)
		{
			try {
				this.isCycle = isCycle;
			} catch (Exception ex) {
				System.Console.WriteLine ("AutoScrollViewPager->setCycle" + ex.Message);
			}
		}

		public bool isStopScrollWhenTouch ()
		{
			return this.stopScrollWhenTouch;
		}

		public void setStopScrollWhenTouch (bool stopScrollWhenTouch)
		{
			try {
				this.stopScrollWhenTouch = stopScrollWhenTouch;
			} catch (Exception ex) {
				System.Console.WriteLine ("AutoScrollViewPager->setStopScrollWhenTouch" + ex.Message);
			}
		}

		public int getSlideBorderMode ()
		{
			return this.slideBorderMode;
		}

		public void setSlideBorderMode (int slideBorderMode)
		{
			try {
				this.slideBorderMode = slideBorderMode;
			} catch (Exception ex) {
				System.Console.WriteLine ("AutoScrollViewPager->setSlideBorderMode" + ex.Message);
			}
		}

		public void setBorderAnimation (bool isBorderAnimation)
		{
			try {

				this.isBorderAnimation = isBorderAnimation;
			} catch (Exception ex) {
				System.Console.WriteLine ("AutoScrollViewPager->setBorderAnimation" + ex.Message);
			}
		}

	}
}
