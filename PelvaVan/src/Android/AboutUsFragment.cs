/*
 * Shows the about text in a fragment. It inflates its layout, hides two views that belong to the
 * host activity, and fills one text view from the first stored about row: the Arabic text when the
 * app language is "ar", the English text otherwise. Any exception is written to the console, and
 * the inflated view is still returned.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Text.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;

using AndroidHUD;

using PelvaVan.Core;
using Cursor = Android.Database.ICursor;

namespace PelvaVan.Android
{
    public class AboutUsFragment : global::Android.Support.V4.App.Fragment
    {
        public AboutUsFragment()
        {
            // Required empty public constructor
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View rootView = LayoutInflater.From(Activity).Inflate(Resource.Layout.AboutUsFragment, null);
            try
            {

                // These two views are looked up on the host activity rather than in rootView, so
                // hiding them changes the activity's own screen, not this fragment's layout.
                Activity.FindViewById<ImageButton>(Resource.Id.imgTopUpBalanceItemNavigation).Visibility = ViewStates.Gone;
                Activity.FindViewById<TextView>(Resource.Id.imgTopUpBalanceItemTextNoti).Visibility = ViewStates.Gone;

                TextView txtAbout = rootView.FindViewById<TextView>(Resource.Id.txtAboutUs);
                txtAbout.SetTypeface(FontFactory.SystemFont(Activity), TypefaceStyle.Normal);

                List<AboutUsContent> lstAbout = SQLClient.Instance.GetAboutUsContent();
                // With no rows the text view keeps whatever text the layout gives it, and only the
                // first row is ever used.
                if (lstAbout.Count > 0)
                {
                    if (Utils.GetLanguage().Equals("ar"))
                    {
                        txtAbout.Text = lstAbout[0].DescriptionAR;
                    }
                    else {
                        txtAbout.Text = lstAbout[0].DescriptionEN;
                    }
                }


            }
            catch (Exception exception)
            {
                System.Console.WriteLine("AboutUsFragment->OnCreateView" + exception.Message);
            }
            return rootView;
        }
    }
}
