/*
 * Shows a swipeable tutorial of three images with a circle page indicator, and a Skip button that
 * opens the main menu. TutorialPagerAdapter picks the image set by language and creates one
 * PagerFragment per page, each showing a single drawable. The isType extra read in OnCreate
 * decides whether Skip also clears the current user.
 */
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Widget;
using Android.Content.PM;
using System;
using Android.Support.V4.View;
using Android.Views;
using Android.Graphics;
using PelvaVan.Core;

namespace PelvaVan.Android
{
	[Activity (Label = "TutorialActivity",ScreenOrientation = ScreenOrientation.Portrait)]			
	public class TutorialActivity : FragmentActivity
	{				
		Button btnSkip;
        string _isType = string.Empty;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			RequestWindowFeature (WindowFeatures.NoTitle);
			SetContentView (Resource.Layout.Tutorial);

			try 
			{
				ViewPager _vpImageControl = FindViewById<ViewPager> (Resource.Id.awesomepager);
				CirclePageIndicatorPager _circleIndicator = FindViewById<CirclePageIndicatorPager> (Resource.Id.indicator);
				btnSkip = FindViewById<Button>(Resource.Id.btn_skip);

				btnSkip.SetTypeface(FontFactory.BoldSystemFont (this), TypefaceStyle.Normal);

				TutorialPagerAdapter vpAdapter = new TutorialPagerAdapter(base.SupportFragmentManager);
				_vpImageControl.Adapter = vpAdapter;
				_circleIndicator.SetViewPager (_vpImageControl);

				// The indicator's sizes are in dp and are multiplied by density to get pixels. For
				// example, radius 3 on a density 2 screen is 6 pixels.
				float density = Resources.DisplayMetrics.Density;                   

				_circleIndicator.SetBackgroundColor (Resources.GetColor (Resource.Color.background));
				_circleIndicator.SetRadius (3 * density);
				_circleIndicator.SetPageColor (Resources.GetColor (Resource.Color.bullet));
				_circleIndicator.SetFillColor (Resources.GetColor (Resource.Color.selectedBullet));
				_circleIndicator.SetStrokeColor (Resources.GetColor (Resource.Color.bullet));
				_circleIndicator.SetStrokeWidth (1 * density);

                // Null when the extra is absent; btnSkipClick treats null the same as empty.
                _isType = Intent.GetStringExtra("isType");
			}
			catch(Exception ex)
			{
				System.Console.WriteLine ("TutorialActivity->OnCreate->" + ex.Message);
			}
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			try 
			{
				btnSkip.Click +=btnSkipClick;
			}
			catch(Exception ex)
			{
				System.Console.WriteLine ("TutorialActivity->OnResume->" + ex.Message);
			}
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			try 
			{
				btnSkip.Click -=btnSkipClick;
			}
			catch(Exception ex)
			{
				System.Console.WriteLine ("TutorialActivity->OnPause->" + ex.Message);
			}
		}

		private void btnSkipClick(object sender, EventArgs e)
		{
			try {
                // With no isType extra the current user is cleared, as Skip on the login screen
                // does; with one, the current user is kept.
                if(string.IsNullOrEmpty(_isType))
                {
                    Core.Util.CurrentUser = null;
                }
                
                StartActivity(typeof(MainMenuActivity));
                Utils.EnterAnim (this);
			}
			catch(Exception ex)
			{
				System.Console.WriteLine ("TutorialActivity->btnSkipClick->" + ex.Message);
			}
		}
	}

	public class TutorialPagerAdapter : FragmentPagerAdapter
	{
		/// <summary>
		/// Static, so every adapter instance shares it and each constructor replaces it.
		/// </summary>
		private static int[] _tutorialImages;
		private int _count;

		public TutorialPagerAdapter(global::Android.Support.V4.App.FragmentManager fm) : base(fm)
		{
			if(Utils.GetLanguage().Equals("ar"))
			{
				// Each language has its own set and order of images. Both arrays hold three
				// entries, which become Count.
				_tutorialImages = new int[] { Resource.Drawable.tut2, Resource.Drawable.tut1, Resource.Drawable.tut3 };
			}
			else
			{
				_tutorialImages = new int[] { Resource.Drawable.k1, Resource.Drawable.tut1K, Resource.Drawable.k2 };
			}

			this._count = _tutorialImages.Length;
		}

		public override global::Android.Support.V4.App.Fragment GetItem(int position) {
			// FragmentPagerAdapter calls this only when it holds no fragment for the position, and
			// each call builds a new page.
			return new PagerFragment (_tutorialImages[position]);
		}

		public override int Count
		{
			get { return _count; }
		}			
	}

	public class PagerFragment : global::Android.Support.V4.App.Fragment
	{

		private int imageSource;
		public PagerFragment (int imageSource){ 
			this.imageSource = imageSource;
		}

		/// <summary>
		/// The system needs this parameterless constructor to re-create the fragment; an instance
		/// made this way leaves imageSource at its default.
		/// </summary>
		public PagerFragment(){ }

		public override global::Android.Views.View OnCreateView (global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
		{
            ViewGroup view = (ViewGroup)inflater.Inflate (Resource.Layout.pager_fragment, null); 
			try 
			{
				view.FindViewById<ImageView> (Resource.Id.imageView).SetImageResource (imageSource);

                // 화면 회전일때 self destroy를 방지.
                RetainInstance = true;
			}
			catch(Exception ex)
			{
				System.Console.WriteLine ("PagerFragment->OnCreateView" + ex.Message);
			}
			return view;
		}
	}
}
