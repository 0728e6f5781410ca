/*
 * Shows a full-screen dialog, hosted by a given activity, that lists up to four campaigns from the
 * shared SQL client in a grid. The grid's adapter gets both this dialog and the host activity.
 * Tapping the close image dismisses the dialog and sets the static BaseActivity.IsOpen flag back
 * to false.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using PelvaVan.Core;
using Android.Locations;

namespace PelvaVan.Android
{
    [Activity(Label = "ShakeActivity", ScreenOrientation = global::Android.Content.PM.ScreenOrientation.Portrait)]
    public class ShakeActivity : AlertDialog
    {
        /// <summary>
        /// Host activity kept from the constructor; the grid adapter receives it.
        /// </summary>
        Activity _activity;
        ImageView imgClose;

        public ShakeActivity(Activity activity) : base(activity)
        {
            try
            {
                _activity = activity;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("ShakeActivity->ShakeActivity()->" + ex.Message);
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // MatchParent for both width and height makes the dialog fill the screen instead
            // of wrapping its content.
            this.Window.SetLayout(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);

            SetContentView(Resource.Layout.shake_activity);

            try
            {
                // Create your activity here
                imgClose = FindViewById<ImageView>(Resource.Id.imgClose);

                GridView grdView = FindViewById<GridView>(Resource.Id.grdView);

                // Take(4) keeps the first four campaigns in returned order; with fewer stored the
                // grid shows them all, and with none it is empty.
                List<Campaign> campaignList = PelvaVan.Core.SQLClient.Instance.GetAllCampaign().Take(4).ToList();

                grdView.Adapter = new ShakeAdapter(this, _activity, campaignList);

                imgClose.Click += (sender, e) =>
                {
                    try
                    {
                        Dismiss();
                        BaseActivity.IsOpen = false;
                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine("ShakeActivity->imgClose.Click->" + ex.Message);
                    }
                };
            }
            catch (Exception ex)
            {
                // Setup errors are only logged, so a failure can leave the dialog open without a
                // filled grid or a working close handler.
                System.Console.WriteLine("ShakeActivity->OnCreate->" + ex.Message);
            }
        }
    }
}
