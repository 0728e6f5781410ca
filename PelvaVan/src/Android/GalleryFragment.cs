/*
 * Shows two switchable lists, a date-grouped news list and a gallery list, each inside its own
 * pull-to-refresh layout. OnCreateView binds the views and fills both lists at once from the local
 * store through SQLClient. Meanwhile a background download of the Instagram gallery re-reads the
 * store and rebinds the gallery when it finishes. A pull on either list downloads fresh data the
 * same way and holds the spinner for a fixed five seconds. OnResume attaches the click and refresh
 * handlers and OnPause detaches them, so they fire only while the fragment is resumed.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using PelvaVan.Core;
using Newtonsoft.Json;
using StickyListHeaders;
using System.Collections.Generic;
using System.Linq;

namespace PelvaVan.Android
{
    public class GalleryFragment : Fragment
    {
        #region Variables
        StickyListHeadersListView listNews;
        Button btnGallery, btnNews;
        SwipeRefreshLayout srlRefreshGallery, srlRefreshNews;
        /// <summary>
        /// Shared by both refresh handlers, so a pull on one list within five seconds of a pull on
        /// the other does nothing; it is cleared only by the delayed callback, not when a download
        /// ends.
        /// </summary>
        bool refreshInProgress = false;
        LinearLayout lnrNews, lnrGallery;
        ListView listGallery;
        /// <summary>
        /// Decides which branch the two tab buttons take; while it is false, each button shows its
        /// own panel.
        /// </summary>
        bool _isSelect = false;

        /// <summary>
        /// Flat list that the news click handler indexes; SetNews and RefreshNewsApi reassign it
        /// together with the adapter.
        /// </summary>
        List<News> lstNews;
        List<Gallery> lstGallery;
        #endregion
        #region Events
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = LayoutInflater.From(Activity).Inflate(Resource.Layout.GalleryTabPage, null);
            // Any failure while binding views is logged and the partly bound view is still
            // returned.
            try
            {
                listNews = (StickyListHeadersListView)view.FindViewById(Resource.Id.listview_news);
                listGallery = (ListView)view.FindViewById(Resource.Id.listview_gallery);

                btnGallery = (Button)view.FindViewById(Resource.Id.btnGalleryBack);
                btnNews = (Button)view.FindViewById(Resource.Id.btnNewsBack);
                lnrNews = (LinearLayout)view.FindViewById(Resource.Id.lnrNews);
                lnrGallery = (LinearLayout)view.FindViewById(Resource.Id.lnrGalleryBack);

                // News starts as the selected tab.
                btnGallery.Selected = false;
                btnNews.Selected = true;

                srlRefreshGallery = (SwipeRefreshLayout)view.FindViewById(Resource.Id.srlParentGallery);
                // Four spinner colors cycled while refreshing; the same scheme is set on both
                // layouts.
                srlRefreshGallery.SetColorScheme(global::Android.Resource.Color.HoloBlueLight, global::Android.Resource.Color.HoloGreenLight, global::Android.Resource.Color.HoloOrangeLight, global::Android.Resource.Color.HoloRedLight);

                srlRefreshNews = (SwipeRefreshLayout)view.FindViewById(Resource.Id.srlParentNews);
                srlRefreshNews.SetColorScheme(global::Android.Resource.Color.HoloBlueLight, global::Android.Resource.Color.HoloGreenLight, global::Android.Resource.Color.HoloOrangeLight, global::Android.Resource.Color.HoloRedLight);

                // Called before the lists are filled. The download runs on its own thread, so
                // SetGallery below shows what is already stored, and the thread calls SetGallery
                // again once the download completes.
                InstagramGallery();

                SetNews();
                SetGallery();
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("GalleryFragment OnCreateView : " + ex.Message);
            }
            return view;
        }
        public override void OnResume()
        {
            base.OnResume();
            try
            {
                // Subscribed here and removed in OnPause, so each handler is attached once per
                // resume; without the removal, every return to the fragment would add another
                // subscription and one tap would run the handler several times.
                btnGallery.Click += btnGallery_Click;
                btnNews.Click += btnNews_Click;
                listNews.ItemClick += listNews_ItemClick;
                srlRefreshGallery.Refresh += HandleRefreshGallery;
                srlRefreshNews.Refresh += HandleRefreshNews;

                if (Activity != null)
                {
                    // Activity is null once the fragment is detached, and the badge update needs
                    // it.
                    Utils.BadgeView(Activity);
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("GalleryFragment OnResume : " + ex.Message);
            }
        }

        public override void OnPause()
        {
            base.OnPause();
            try
            {
                btnGallery.Click -= btnGallery_Click;
                btnNews.Click -= btnNews_Click;
                listNews.ItemClick -= listNews_ItemClick;
                srlRefreshGallery.Refresh -= HandleRefreshGallery;
                srlRefreshNews.Refresh -= HandleRefreshNews;
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("GalleryFragment->OnPause" + ex.Message);
            }
        }
        protected void btnGallery_Click(object sender, System.EventArgs e)
        {
            try
            {
                // With _isSelect false, the Gallery button shows the gallery panel and hides news;
                // when true, the roles swap. Selected state and visibility always change together,
                // so the highlighted button matches the visible panel.
                if (_isSelect)
                {
                    btnGallery.Selected = false;
                    btnNews.Selected = true;

                    lnrGallery.Visibility = ViewStates.Gone;
                    lnrNews.Visibility = ViewStates.Visible;
                }
                else
                {
                    btnGallery.Selected = true;
                    btnNews.Selected = false;

                    lnrGallery.Visibility = ViewStates.Visible;
                    lnrNews.Visibility = ViewStates.Gone;
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("GalleryFragment->btnGallery_Click" + ex.Message);
            }
        }

        protected void btnNews_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Mirror of btnGallery_Click: with _isSelect false, the News button brings back
                // the news panel.
                if (_isSelect)
                {
                    btnGallery.Selected = true;
                    btnNews.Selected = false;

                    lnrGallery.Visibility = ViewStates.Visible;
                    lnrNews.Visibility = ViewStates.Gone;
                }
                else
                {
                    btnGallery.Selected = false;
                    btnNews.Selected = true;

                    lnrGallery.Visibility = ViewStates.Gone;
                    lnrNews.Visibility = ViewStates.Visible;
                }

                
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("GalleryFragment->btnNews_Click" + ex.Message);
            }
        }
        #endregion
        #region Functions
        void SetNews()
        {
            try
            {
                lstNews = SQLClient.Instance.GetAllNews();
                // Groups by the formatted day string, so two items from the same day at different
                // times share one header. Keys are unique after GroupBy, so ToDictionary cannot
                // meet a duplicate key; an empty store gives an empty dictionary.
                var query = lstNews.GroupBy(x => x.NewsDate.ToString("dd MMM. yyyy")).ToDictionary(t => t.Key, t=>t.ToList());

                // The adapter needs a context, so binding is skipped when the fragment has no
                // activity.
                if (Activity != null)
                {
                    listNews.Adapter = new NewsAdapter(Activity, query);
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("News Error::" + ex.Message);
            }
        }
        void SetGallery()
        {
            try
            {
                lstGallery = SQLClient.Instance.GetAllGallery();

                if (Activity != null)
                {
                    // Unlike news, gallery rows map one to one onto lstGallery.
                    listGallery.Adapter = new GalleryAdapter(Activity, lstGallery);
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Gallery Error::" + ex.Message);
            }
        }

        void HandleRefreshGallery(object sender, System.EventArgs e)
        {
            try
            {
                // Pulls are ignored while any refresh from either list is still inside its
                // five-second window.
                if (!refreshInProgress)
                {
                    refreshInProgress = true;
                    srlRefreshGallery.Refreshing = true;
                    try
                    {
                        // Offline only shows a toast; the spinner still runs for the full five
                        // seconds.
                        if (!Utils.IsNetworkAvailable)
                        {
                            Toast.MakeText(Activity, Resources.GetString(Resource.String.no_internet_message), ToastLength.Short).Show();
                        }
                        else
                        {
                            // InstagramGallery returns as soon as its thread starts, so the
                            // spinner timing below does not depend on when the download ends.
                            InstagramGallery();
                        }
                    }
                    catch (System.Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                    }
                    // The Handler binds to the calling thread's looper and after 5000 ms clears
                    // the flag and stops the spinner. Example: a pull at 0 s ends the spinner at 5
                    // s whether the download took 1 s or 20 s.
                    Handler handler = new Handler();
                    handler.PostDelayed(delegate
                    {
                        refreshInProgress = false;
                        // The fragment may be detached during those five seconds; then Activity is
                        // null and the spinner is left alone.
                        if (Activity != null)
                        {
                            Activity.RunOnUiThread(delegate
                            {
                                if (srlRefreshGallery != null)
                                {
                                    srlRefreshGallery.Refreshing = false;
                                }
                            });
                        }
                    }, 5000);
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("HandleRefreshGallery : " + ex.Message);
            }
        }

        void HandleRefreshNews(object sender, System.EventArgs e)
        {
            try
            {
                // Same flow as HandleRefreshGallery, applied to the news layout; because
                // refreshInProgress is shared, a news pull within five seconds of a gallery pull
                // does nothing.
                if (!refreshInProgress)
                {
                    refreshInProgress = true;
                    srlRefreshNews.Refreshing = true;
                    try
                    {
                        if (!Utils.IsNetworkAvailable)
                        {
                            Toast.MakeText(Activity, Resources.GetString(Resource.String.no_internet_message), ToastLength.Short).Show();
                        }
                        else
                        {
                            // RefreshNewsApi also returns at once; the list is rebound when its
                            // thread's download completes.
                            RefreshNewsApi();
                        }
                    }
                    catch (System.Exception ex)
                    {
                        System.Console.WriteLine(ex.Message);
                    }
                    Handler handler = new Handler();
                    handler.PostDelayed(delegate
                    {
                        refreshInProgress = false;
                        if (Activity != null)
                        {
                            Activity.RunOnUiThread(delegate
                            {
                                if (srlRefreshNews != null)
                                {
                                    srlRefreshNews.Refreshing = false;
                                }
                            });
                        }
                    }, 5000);
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("HandleRefreshNews : " + ex.Message);
            }
        }
        #endregion
        #region EVENT Handling
        /// <summary>
        /// e.Position indexes lstNews, which SetNews and RefreshNewsApi fill with the list the
        /// adapter shows; it is sorted newest first, so the grouped order is the list order.
        /// </summary>
        void listNews_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                var newsActivity = new global::Android.Content.Intent(Activity, typeof(MediaDetailsActivity));
                // The chosen item travels as a JSON string in the "NewsStr" extra, so
                // MediaDetailsActivity has to deserialize it as the same News type.
                newsActivity.PutExtra("NewsStr", JsonConvert.SerializeObject(lstNews[e.Position]));
                Activity.StartActivity(newsActivity);
                // Applied right after StartActivity so the transition covers this launch.
                Utils.EnterAnim(Activity);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("GalleryFragment->listNews_ItemClick" + ex.Message);
            }
        }
        #endregion
        #region Threads
        public void InstagramGallery()
        {
            try
            {
                // The try below covers only creating and starting the thread. The lambda is async
                // and runs after Start returns, so errors inside it are outside this try.
                var t = new System.Threading.Thread(async () =>
                {
                    await APIClient.Instance.GetInstagramGallery();

                    // Checked after the await because the fragment may have been detached while
                    // downloading; views are touched only through RunOnUiThread.
                    if (Activity != null)
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            SetGallery();
                        });
                    }
                });
                t.Start();
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Exception: {0}", ex.Message);
            }
        }
        /// <summary>
        /// Downloads news in the background, then re-reads SQLite and swaps the adapter on the UI
        /// thread; lstNews is replaced too, so a click opens the row shown.
        /// </summary>
        public void RefreshNewsApi()
        {
            try
            {
                var t = new System.Threading.Thread(async () => {

                    await APIClient.Instance.GetAllNews();

                    if (Activity != null)
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            lstNews = SQLClient.Instance.GetAllNews();
                            // Grouping matches SetNews, so headers look the same after a refresh.
                            var queryNews = lstNews.GroupBy(x => x.NewsDate.ToString("dd MMM. yyyy")).ToDictionary(g => g.Key, g => g.ToList());
                            listNews.Adapter = new NewsAdapter(Activity, queryNews);
                        });
                    }

                });
                t.Start();
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Exception: {0}", ex.Message);
            }
        }
        #endregion
    }
}
