/*
 * The locations tab lists locations read from the local SQL store through a LocationAdapter. The
 * list is built once in OnCreateView, and OnResume only refreshes the notification badge.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Support.V4.App;
using Android.Widget;
using System.Collections.Generic;
using PelvaVan.Core;
using Android.Runtime;

namespace PelvaVan.Android
{
    public class LocationFragment : global::Android.Support.V4.App.Fragment
    {
        private ListView listLocation;
        public LocationFragment() { }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = LayoutInflater.From(Activity).Inflate(Resource.Layout.Locations, null);
            try
            {

                listLocation = view.FindViewById<ListView>(Resource.Id.listLocation);
                // Locations load only when the view is created, so rows stored later appear only
                // after the view is rebuilt.
                SetLocations();
            }
            catch(Exception ex)
            {
                System.Console.WriteLine("LocationFragment->OnCreateView" + ex.Message);
            }
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            try
            {
                //Get All Notifications And Set Red Dot
                Utils.BadgeView(Activity);

          
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("LocationFragment->OnResume" + ex.Message);

            }

        }

        private void SetLocations()
        {
            try
            {
                // Reads the full location table in one call and hands the list straight to the
                // adapter; an exception here leaves the list empty and is only logged.
                List<Location> objLocation = SQLClient.Instance.GetAllLocation();
                listLocation.Adapter = new LocationAdapter(Activity, objLocation);
            }
            catch(Exception ex)
            {
                System.Console.WriteLine("LocationFragment->SetLocations" + ex.Message);


            }
        }
    }
}
