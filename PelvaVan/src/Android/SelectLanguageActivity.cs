/*
 * Language picker with two buttons, tagged 0 for Arabic and 1 for English, that share one click
 * handler. The handler saves the language. Only when the network is available does it load data
 * through Core.Util.CallingApi under a blocking progress overlay, store the default country and
 * move on to the tutorial. The click handlers are attached in OnResume and removed in OnPause.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidHUD;
using PelvaVan.Core;

namespace PelvaVan.Android
{
    [Activity(Label = "SelectLanguageActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class SelectLanguageActivity : Activity
    {
        #region "Declaration"

        private Button btnArabic, btnEnglish;

        #endregion

        public SelectLanguageActivity()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RequestWindowFeature(WindowFeatures.NoTitle);
            SetContentView(Resource.Layout.SelectLanguaue);
            try
            {
                #region "Setup"

                btnArabic = FindViewById<Button>(Resource.Id.btnArabic);
                btnEnglish = FindViewById<Button>(Resource.Id.btnEnglish);

                btnArabic.SetTypeface(FontFactory.BoldSystemFont(this), TypefaceStyle.Normal);
                btnEnglish.SetTypeface(FontFactory.BoldSystemFont(this), TypefaceStyle.Normal);

                // Tags identify the language in the shared handler; 0 selects Arabic and any other
                // value English.
                btnArabic.Tag = 0;
                btnEnglish.Tag = 1;

                #endregion
            }
            catch (Exception ex)
            {
                Console.WriteLine("SelectLanguageActivity->OnCreate->" + ex.Message);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            try
            {
                btnArabic.Click += btnLanguageClick;
                // Both buttons use btnLanguageClick; the sender's tag decides which language is set.
                btnEnglish.Click += btnLanguageClick;
            }
            catch (Exception ex)
            {
                Console.WriteLine("SelectLanguageActivity->OnResume->" + ex.Message);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            try
            {
                btnArabic.Click -= btnLanguageClick;
                btnEnglish.Click -= btnLanguageClick;
            }
            catch (Exception ex)
            {
                Console.WriteLine("SelectLanguageActivity->OnPause->" + ex.Message);
            }
        }

        #region "Button Click Event"

        /// <summary>
        /// async void so it can await the API call from an event; exceptions are caught inside
        /// because no caller could observe them.
        /// </summary>
        private async void btnLanguageClick(object sender, EventArgs e)
        {
            try
            {
                Button btn = (Button)sender;
                if (btn.Tag.Equals(0))
                {
                    // The language is saved before the network check, so it persists even when
                    // offline, when the user stays on this screen.
                    Utils.SetLanguage("ar", "Arabic");
                }
                else
                {
                    Utils.SetLanguage("en", "Arabic");
                }
                try
                {
                    if (Utils.IsNetworkAvailable)
                    {
                        // The black mask blocks the screen until Dismiss runs, either after
                        // success or in the catch below.
                        AndHUD.Shared.Show(this, Resources.GetString(Resource.String.msg_Loader), -1, MaskType.Black);
                        await Core.Util.CallingApi();

                        Utils.SetCountry(Core.Util.DefaultCountryId);

                        // The flag goes into the shared preferences file named after the package,
                        // and Apply writes it asynchronously.
                        var pref = Application.Context.GetSharedPreferences(Application.Context.PackageName, FileCreationMode.Private);
                        ISharedPreferencesEditor prefEditor = pref.Edit();
                        prefEditor.PutBoolean("IsDefaultCountry", true);
                        prefEditor.Apply();

                        AndHUD.Shared.Dismiss();

                        StartActivity(typeof(TutorialActivity));
                        Utils.EnterAnim(this);
                    }
                    else
                    {
                        Toast.MakeText(this, Resources.GetString(Resource.String.msg_NoNet), ToastLength.Short).Show();
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    // Dismissing here keeps a failed API call from leaving the overlay on screen.
                    AndHUD.Shared.Dismiss();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("SelectLanguageActivity->btnLanguageClick->" + ex.Message);
            }
        }

        #endregion
    }
}
