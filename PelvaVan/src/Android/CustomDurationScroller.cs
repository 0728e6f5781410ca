/*
 * Scroller subclass that rescales the duration of each scroll by a stored factor: StartScroll
 * multiplies the requested duration by scrollFactor, which starts at 1, before calling the base
 * method.
 */
using Android.Widget;
using Android.Content;
using Android.Views.Animations;

namespace PelvaVan.Android
{
	public class CustomDurationScroller:Scroller
	{
		private double scrollFactor = 1;

		public CustomDurationScroller(Context context) : base(context){}

public CustomDurationScroller(Context context, IInterpolator interpolator) : base(context,interpolator){}

public void setScrollDurationFactor(double scrollFactor) {
			this.scrollFactor = scrollFactor;
}

public override void StartScroll (int startX, int startY, int dx, int dy, int duration)
{
			// The product is truncated to int; with a factor of 2, a 250 ms scroll takes 500 ms.
			base.StartScroll (startX, startY, dx, dy, (int)(duration*scrollFactor));
}
	}
}
