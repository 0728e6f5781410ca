/*
 * Shows the user's payment history in a sticky-header list with pull-to-refresh. SetDonations
 * reads the local store, fetches from the server first only when the store is empty, then groups
 * the rows by formatted day and hands them to DonationAdapter. The refresh gesture is attached in
 * OnResume and detached in OnPause. HandleRefreshDonation starts RefreshDonationApi, which fetches
 * in the background and then runs SetDonations again on the UI thread. The refreshInProgress flag
 * and a fixed five-second timer allow one refresh at a time and end the spinner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V4.Widget;

using AndroidHUD;
using StickyListHeaders;
using PelvaVan.Core;

namespace PelvaVan.Android
{
    public class DonationFragment : global::Android.Support.V4.App.Fragment
    {
        private StickyListHeadersListView listDonation;
        private SwipeRefreshLayout srlRefreshDonation;
        /// <summary>
        /// True from the start of a refresh until the five-second timer clears it, and any refresh
        /// event in that window is ignored.
        /// </summary>
        private bool refreshInProgress;

        public DonationFragment()
        {
            // Required empty public constructor
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View rootView = LayoutInflater.From(Activity).Inflate(Resource.Layout.DonationFragment, null);
            try
            {
                listDonation = rootView.FindViewById<StickyListHeadersListView>(Resource.Id.listDonation);
                srlRefreshDonation = rootView.FindViewById<SwipeRefreshLayout>(Resource.Id.srlRefreshDonation);
                srlRefreshDonation.SetColorScheme(global::Android.Resource.Color.HoloBlueLight,
                    global::Android.Resource.Color.HoloGreenLight, global::Android.Resource.Color.HoloOrangeLight, global::Android.Resource.Color.HoloRedLight);

                SetDonations();
            }
            catch (Exception exception)
            {
                System.Console.WriteLine("DonationFragment->OnCreateView" + exception.Message);
            }
            return rootView;
        }
        public override void OnResume()
        {
            base.OnResume();
            try
            {

                // This subscription is paired with the removal in OnPause, so repeated resume and
                // pause cycles do not stack handlers.
                srlRefreshDonation.Refresh += HandleRefreshDonation;
                Utils.BadgeView(Activity);


            }
            catch (Exception exception)
            {
                System.Console.WriteLine("DonationFragment->OnResume" + exception.Message);
            }
        }
        public override void OnPause()
        {
            base.OnPause();
            try
            {
                srlRefreshDonation.Refresh -= HandleRefreshDonation;
            }
            catch (Exception exception)
            {
                System.Console.WriteLine("DonationFragment->OnPause" + exception.Message);
            }
        }
        /// <summary>
        /// Because this method is async void, callers cannot await it, so the adapter may be set
        /// after OnCreateView has already returned the view.
        /// </summary>
        async void SetDonations()
        {
            try
            {
                List<PaymentHistory> lst = SQLClient.Instance.GetAllPaymentHistory();
                // A server fetch happens here only when the store is empty. When rows already
                // exist, newer data arrives only through the refresh path.
                if (lst.Count == 0)
                {
                    try
                    {
                        if (Utils.IsNetworkAvailable)
                        {
                            AndHUD.Shared.Show(Activity, Resources.GetString(Resource.String.pleasewait), -1, MaskType.Black);

                            await APIClient.Instance.GetAllPaymentHistory(Util.CurrentUser.UserID);
                            // The HUD is dismissed after the await, or in the catch below, so a
                            // failed fetch does not leave it on screen.
                            AndHUD.Shared.Dismiss();
                        }
                        else
                        {
                            Toast.MakeText(Activity, Resources.GetString(Resource.String.network_not_available), ToastLength.Short).Show();
                        }
                    }
                    catch (Exception e)
                    {
                        AndHUD.Shared.Dismiss();
                        Console.WriteLine(e.Message);
                    }
                }
                // The store is read a second time whether or not a fetch ran, and this second read
                // is what the adapter shows.
                List<PaymentHistory> lstDonation = SQLClient.Instance.GetAllPaymentHistory();
                // Rows are grouped by their day as text, so rows at 09:00 and 17:45 on the same
                // day share one key. The adapter later parses these keys back into dates.
                var data = lstDonation.GroupBy(x => x.CreatedDate.ToString("dd, MMM yyyy"))
                       .ToDictionary(t => t.Key, t => t.ToList());

                listDonation.Adapter = new DonationAdapter(Activity, data);
            }
            catch (Exception exception)
            {
                System.Console.WriteLine("DonationFragment->SetDonations" + exception.Message);
            }
        }

        void HandleRefreshDonation(object sender, EventArgs e)
        {
            try
            {
                if (!refreshInProgress)
                {
                    refreshInProgress = true;
                    srlRefreshDonation.Refreshing = true;

                    try
                    {
                        if (!Utils.IsNetworkAvailable)
                        {
                            Toast.MakeText(Activity, Resources.GetString(Resource.String.network_not_available), ToastLength.Short).Show();
                        }
                        else
                        {
                            // RefreshDonationApi returns as soon as its thread starts, so the
                            // timer below is scheduled without waiting for the fetch.
                            RefreshDonationApi();
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }

                    // The Handler uses the looper of the thread that raised Refresh. After 5000 ms
                    // it clears the flag and hides the spinner whether or not the fetch has
                    // finished, and with no network the spinner still shows for the full five
                    // seconds.
                    var handler = new Handler();
                    handler.PostDelayed(() =>
                    {
                        refreshInProgress = false;
                        // Activity is null once the fragment is detached, and then the spinner
                        // update is skipped.
                        if (Activity != null)
                        {
                            Activity.RunOnUiThread(() =>
                            {
                                if (srlRefreshDonation != null)
                                {
                                    srlRefreshDonation.Refreshing = false;
                                }
                            });
                        }

                    }, 5000);
                }
            }
            catch (Exception exception)
            {
                System.Console.WriteLine("DonationFragment->HandleRefreshDonation" + exception.Message);
            }
        }
        /// <summary>
        /// The API call runs on a new thread, and the list is rebuilt on the UI thread unless the
        /// fragment has been detached meanwhile. Exceptions thrown inside the thread are caught
        /// there, since this try block does not see them.
        /// </summary>
        public void RefreshDonationApi()
        {
            try
            {
                new System.Threading.Thread(new System.Threading.ThreadStart(async () =>
                {
                    try
                    {
                        await PelvaVan.Core.APIClient.Instance.GetAllPaymentHistory(Util.CurrentUser.UserID);
                        if (Activity != null)
                        {
                            // SetDonations builds a new adapter from the current store, replacing
                            // the previous one rather than updating it.
                            Activity.RunOnUiThread(() => SetDonations());
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Console.WriteLine("DonationFragment->RefreshDonationApi->" + ex.Message);
                    }
                })).Start();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("DonationFragment->RefreshDonationApi->Exception: {0}", ex.Message);
            }
        }
    }
}
