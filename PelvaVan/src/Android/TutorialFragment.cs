/*
 * Fragment that shows the tutorial pages. It inflates a layout holding a ViewPager, a circle page
 * indicator and a skip button, fills the pager through a child-fragment adapter and binds the
 * indicator to it. The skip button's click is attached only while the fragment is resumed and
 * opens the main menu activity with the app's enter animation.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;

using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;

namespace PelvaVan.Android
{
	public class TutorialFragment : Fragment
	{
		private Button btnSkip;
		private string _isType = string.Empty;
		public TutorialFragment()
		{

		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// With a null root, the layout parameters of the inflated root are not resolved
			// against container.
			View view = LayoutInflater.From(Activity).Inflate (Resource.Layout.mastefragmentlayout, null);
			try {
				ViewPager pager = view.FindViewById<ViewPager>(Resource.Id.viewpagertab);
				CirclePageIndicatorPager indicator = view.FindViewById<CirclePageIndicatorPager>(Resource.Id.indicator);
				btnSkip = view.FindViewById<Button>(Resource.Id.btnSkip);
				// The host activity's header menu is hidden while the tutorial shows.
				var layoutHedderMenu = Activity.FindViewById<RelativeLayout>(Resource.Id.layoutHedderMenu);
				layoutHedderMenu.Visibility = ViewStates.Gone;
				btnSkip.SetTypeface(FontFactory.BoldSystemFont(Activity), TypefaceStyle.Normal);
				TutorialPagerAdapter adapter = new TutorialPagerAdapter(ChildFragmentManager);
				pager.Adapter = adapter;
				indicator.SetViewPager(pager);
				// Density converts dp to pixels for the indicator: at a density of 2, the radius
				// becomes 6 px and the stroke 2 px.
				float density = Resources.DisplayMetrics.Density;
				indicator.SetBackgroundColor(Resources.GetColor(Resource.Color.dark_orange));
				indicator.SetRadius(3*density);
				indicator.SetPageColor(Resources.GetColor(Resource.Color.color_orange));
				indicator.SetFillColor(Resources.GetColor(Resource.Color.xml_theme_color));
				indicator.SetStrokeColor(Resources.GetColor(Resource.Color.color_orange));
				indicator.SetStrokeWidth(1*density);
				_isType = Activity.Intent.GetStringExtra("isType");
			} catch (System.Exception ex) {
				System.Console.Error.WriteLine ("TutorialFragment->OnCreateView" + ex.Message);
			}
			return view;
		}

		public override void OnResume()
		{
			base.OnResume();
			try {
				// Subscribing here and unsubscribing in OnPause keeps one click handler attached
				// while the fragment is visible. If OnCreateView failed before btnSkip was set,
				// the null reference is logged instead.
				btnSkip.Click += btnSkipClick;
			} catch (System.Exception ex) {
				System.Console.Error.WriteLine ("TutorialFragment->OnResume" + ex.Message);
			}
		}

		public override void OnPause()
		{
			base.OnPause ();
			try {
				btnSkip.Click -= btnSkipClick;
			} catch (System.Exception ex) {
				System.Console.Error.WriteLine ("TutorialFragment->OnPause" + ex.Message);
			}
		}

		private void btnSkipClick(object sender, System.EventArgs e)
		{
			try {
				Activity.StartActivity (typeof(MainMenuActivity));
				Utils.EnterAnim (Activity);
			} catch (System.Exception ex) {
				System.Console.Error.WriteLine ("TutorialFragment->btnSkipClick" + ex.Message);
			}
		}
	}
}
