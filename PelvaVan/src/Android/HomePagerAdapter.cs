/*
 * Feeds a view pager with one page per campaign, each page being a fragment that loads the
 * campaign's image from its URL. The adapter keeps its own page count beside the list. setData
 * replaces both and tells the pager to rebuild, and a null list gives zero pages.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;
using Squareup.Picasso;

namespace PelvaVan.Android
{
    public class HomePagerAdapter : FragmentStatePagerAdapter
    {
        private int _count;
        private List<Core.Campaign> _lstCampaign;

        /// <summary>
        /// The constructor reads Count directly, so it needs a non-null list; only setData accepts
        /// null.
        /// </summary>
        public HomePagerAdapter(FragmentManager fm, List<Core.Campaign> lstCampaign) : base(fm)
        {
            _count = lstCampaign.Count;
            _lstCampaign = lstCampaign;
        }

        public void setData(List<Core.Campaign> lstCampaign)
        {
            _lstCampaign = lstCampaign;
            _count = lstCampaign != null ? lstCampaign.Count : 0;
            NotifyDataSetChanged();
        }

        public override global::Android.Support.V4.App.Fragment GetItem(int position)
        {
            // A new fragment is built for each request; the state pager adapter decides when pages
            // are created or destroyed.
            return new HomePagerFragment(_lstCampaign[position]);
        }

        public override int Count
        {
            get { return _count; }
        }

    }

    public class HomePagerFragment : global::Android.Support.V4.App.Fragment
    {
        private Core.Campaign _campaign;

        public HomePagerFragment(Core.Campaign campaign)
        {
            _campaign = campaign;
        }

        /// <summary>
        /// Parameterless constructor for the framework to recreate the fragment; it leaves
        /// _campaign unset.
        /// </summary>
        public HomePagerFragment()
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.home_pager_item, null);
            try
            {
                ImageView imgCampaign = view.FindViewById<ImageView>(Resource.Id.imgCampaign);

                try
                {
                    // The splash drawable is shown while the image loads and replaces it if
                    // loading fails.
                    Picasso.With(Activity).Load(_campaign.ImageURL).Error(Resource.Drawable.bg_splash).Placeholder(Resource.Drawable.bg_splash).Into(imgCampaign);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("Error : ImageUrl::" + ex.Message);
                }
                // Retaining the instance keeps this object, and its campaign field, across
                // configuration changes instead of recreating it through the parameterless
                // constructor.
                RetainInstance = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("HomePagerFragment->OnCreateView" + ex.Message);
            }
            return view;
        }
    }
}
