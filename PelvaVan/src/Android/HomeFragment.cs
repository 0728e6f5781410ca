/*
 * The home tab shows a list of donation types under an auto-scrolling pager of campaigns.
 * OnCreateView adds the header built by SetViewPager, which reads campaigns from the local SQL
 * store and binds the pager, page indicator, title and a donate button that sends a fixed amount
 * of 50 to SmsActivity. OnResume refreshes the badge, attaches the list click and rebuilds the
 * donation-type adapter, fetching from the API first when the local table is empty. OnPause
 * detaches the click. A tapped item goes to GeneralDonationActivity for the general-donation type
 * and to ProjectActivity with the type's ID otherwise.
 */
using System;

using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using PelvaVan.Core;
using Android.Support.V4.Content;
using Android.Graphics;
using Android.Text;
using System.Data;
using System.Net.Http;
using Android.Support.V4.View;
using Squareup.Picasso;
using Android.Views.InputMethods;

namespace PelvaVan.Android
{
    public class HomeFragment : global::Android.Support.V4.App.Fragment
    {
        private ListView lstHome;
        /// <summary>
        /// Shared by the page-change handler and the donate click, both of which index it by page
        /// position.
        /// </summary>
        private List<Campaign> lstCampaign;
        /// <summary>
        /// Replaced on every OnResume and read by lstHomeItemClick to map taps to donation types.
        /// </summary>
        private HomeAdapter _homeAdapter;
        private AutoScrollViewPager pager;
        private HomePagerAdapter homePagerAdapter;


        public HomeFragment() { }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = LayoutInflater.From(Activity).Inflate(Resource.Layout.Home, null);
            try
            {
                lstHome = view.FindViewById<ListView>(Resource.Id.lstHome);
                // The header occupies list position 0, which shifts every adapter row down by one;
                // the adapter itself is set later, in SetDonationType.
                lstHome.AddHeaderView(SetViewPager());
                 
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("HomeFragment->OnCreateView" + ex.Message);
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
                lstHome.ItemClick += lstHomeItemClick;
                // Async void, so OnResume returns before the adapter is set whenever a network
                // fetch is needed.
                SetDonationType();

            }

            catch (Exception ex)
            {
                System.Console.WriteLine("HomeFragment->OnResume" + ex.Message);

            }

        }



        private View SetViewPager()
        {
            View view = LayoutInflater.From(Activity).Inflate(Resource.Layout.PagerHome, null);
            try
            {
                 pager = view.FindViewById<AutoScrollViewPager>(Resource.Id.pager);
                 PageIndicator circlePageIndicatorHome = view.FindViewById<CirclePageIndicator>(Resource.Id.circlePageIndicatorHome);
                Button btnDonate = view.FindViewById<Button>(Resource.Id.btnDonate);
                TextView txtPrice = view.FindViewById<TextView>(Resource.Id.txtPrice);
                TextView txtTitle = view.FindViewById<TextView>(Resource.Id.txtTitle);
                txtTitle.SetTypeface(FontFactory.BoldSystemFont(Activity), TypefaceStyle.Normal);
                btnDonate.SetTypeface(FontFactory.BoldSystemFont(Activity), TypefaceStyle.Normal);
                // The Tag holds the index of the campaign on screen, here the pager's current item
                // before any adapter is attached.
                btnDonate.Tag = pager.CurrentItem;
                lstCampaign = SQLClient.Instance.GetAllCampaign();
                homePagerAdapter = new HomePagerAdapter(ChildFragmentManager, lstCampaign);
                pager.Adapter = homePagerAdapter;
                pager.startAutoScroll();
                circlePageIndicatorHome.SetViewPager(pager);
                // Keeps the button Tag and the title in step with the visible page; for example,
                // swiping to page 2 sets Tag to 2 and the title to lstCampaign[2]'s name.
                pager.PageSelected += (object sender, ViewPager.PageSelectedEventArgs e) =>
                {

                    circlePageIndicatorHome.SetCurrentItem(e.Position);
                    btnDonate.Tag = e.Position;



                    // "ar" picks NameAR; any other language picks NameEN.
                    if (Utils.GetLanguage().Equals("ar"))
                        txtTitle.Text = lstCampaign[e.Position].NameAR;

                    else
                        txtTitle.Text = lstCampaign[e.Position].NameEN;
                };





                // With no campaigns the title and price stay at their layout defaults, and the
                // donate button does nothing.
                if (lstCampaign.Count > 0)
                {
                    if (Utils.GetLanguage().Equals("ar"))
                        txtTitle.Text = lstCampaign[0].NameAR;

                    else
                        txtTitle.Text = lstCampaign[0].NameEN;

                    // The shown price of 50 matches the Amount put in the intent on click, and the
                    // "50 " prefix is what gets passed for bolding at size factor 1.5.
                    string formattedPrice = string.Format("50 {0}", Resources.GetString(Resource.String.MsgSar));
                    txtPrice.TextFormatted = Utils.SetBoldTextIncreseSize("50 ", formattedPrice, 1.5f, Activity);
                }



                btnDonate.Click += (object sender, EventArgs e) =>
                {
                    // Without this guard, the Tag index would be out of range for an empty list.
                    if (lstCampaign.Count == 0)
                        return;
                    Button clickedButton = (Button)sender;
                    Intent intent = new Intent(Activity, typeof(SmsActivity));
                    intent.PutExtra("Amount", 50);
                    // The message always uses the English campaign name, whatever the app
                    // language.
                    intent.PutExtra("strMsg", lstCampaign[(int)clickedButton.Tag].NameEN);
                    Activity.StartActivity(intent);
                    Utils.EnterBottomTopAnim(Activity);
                };


            }
            catch (Exception ex)
            {
                System.Console.WriteLine("HomeFragment->SetViewPager" + ex.Message);

            }
            return view;
        }

        public override void OnPause()
        {
            base.OnPause();

            try
            {
                lstHome.ItemClick -= lstHomeItemClick;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("HomeFragment->OnPause" + ex.Message);


            }

        }

       /// <summary>
       /// Errors are logged here and never reach OnResume.
       /// </summary>
       async void SetDonationType()
        {
            try
            {
                List<DonationType> lstDonationType = SQLClient.Instance.GetAllDonationType();


                // Only an empty local table triggers a fetch; the list is then reread from
                // SQLClient. When offline, a toast shows and the adapter is still set with the
                // empty list.
                if (lstDonationType.Count == 0)
                {
                    try
                    {
                        if (Utils.IsNetworkAvailable)
                        {
                            // show wait dialog
                            AndroidHUD.AndHUD.Shared.Show(this.Activity, Resources.GetString(Resource.String.MsgWait), -1, AndroidHUD.MaskType.Black, null, null, true);

                           await  APIClient.Instance.GetDonationType();
                       
                            // hide wait dialog
                            AndroidHUD.AndHUD.Shared.Dismiss();

                            lstDonationType = SQLClient.Instance.GetAllDonationType();
                        }
                        else
                        {
                            global::Android.Widget.Toast.MakeText(this.Activity, Resources.GetString(Resource.String.MsgNoInternet), global::Android.Widget.ToastLength.Short).Show();

                        }
                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                        AndroidHUD.AndHUD.Shared.Dismiss();

                    }
                   
                   
                }
                

                
                // A fresh adapter on every resume picks up any donation types stored since the
                // last one.
                _homeAdapter = new HomeAdapter(Activity, lstDonationType);
                 lstHome.Adapter= _homeAdapter;
            }
            catch(Exception ex)
            {
                System.Console.WriteLine("HomeFragment->SetDonationType" + ex.Message);


            }
            
        }




        private void lstHomeItemClick(object sender, ListView.ItemClickEventArgs e)
        {
            try
            {
                // The minus one undoes the header offset, so tapping the first row (position 1)
                // reads index 0.
                DonationType objDonationType = _homeAdapter[e.Position - 1];
                if (objDonationType != null)
                {
                    //General Donation
                    if (objDonationType.NameEN.Equals("General Donation") || objDonationType.NameAR.Equals("التبرعات العامة"))
                    {
                        Intent intent = new Intent(Activity, typeof(GeneralDonationActivity));
                        if (Utils.GetLanguage().Equals("ar"))
                            intent.PutExtra("Title", objDonationType.NameAR);

                        else
                            intent.PutExtra("Title", objDonationType.NameEN);


                        Activity.StartActivity(intent);
                        Utils.EnterAnim(Activity);

                    }

                    //Other Donation Types
                    else
                    {
                        Intent intent = new Intent(Activity, typeof(ProjectActivity));
                        // Other types pass their ID so the project screen can load that type.
                        intent.PutExtra("DonationId", objDonationType.ID);
                        Activity.StartActivity(intent);
                        Utils.EnterAnim(Activity);
                    }

                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("HomeFragment->lstHomeItemClick" + ex.Message);

            }
        }



    }
}
