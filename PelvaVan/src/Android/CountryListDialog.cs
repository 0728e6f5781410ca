/*
 * Shows the stored countries as a list in a dialog, with a styled prompt as the list's header, and
 * records the user's choice. OnCreate builds the header and then calls SetCountries, which loads
 * the countries, binds them to the list and attaches the click handler. A tap sets the shared
 * default country id, passes it to Utils.SetCountry, stores the localized name in the public
 * country field and closes the dialog. Callers can read country once the dialog has been
 * dismissed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using AndroidHUD;
using StickyListHeaders;
using Cursor = Android.Database.ICursor;
using PelvaVan.Core;

namespace PelvaVan.Android
{
    public class CountryListDialog : Dialog
    {
        private Activity _activity;
        private ListView listCountry;
        private List<Country> _lstCountry;
        /// <summary>
        /// Holds the chosen country's name in Arabic or English. Only the click handler sets it, so
        /// it stays null until a row or the header is tapped.
        /// </summary>
        public string country;
        public CountryListDialog(Activity activity) : base(activity)
        {
            try
            {
                _activity = activity;
            }
            catch (Exception e1)
            {
                System.Console.WriteLine("CountryListDialog()" + e1.Message);
            }
        }


        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The title feature has to be requested before SetContentView, because Android does
            // not accept window feature requests after the content is set.
            this.RequestWindowFeature((int)WindowFeatures.NoTitle);
            this.SetContentView(Resource.Layout.MyProjectDialog);
            try
            {
                listCountry = this.FindViewById<ListView>(Resource.Id.listMyProject);

                TextView textView = new TextView(_activity);
                textView.LayoutParameters = new AbsListView.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                textView.SetPadding(20, 20, 20, 20);
                textView.Text = _activity.Resources.GetString(Resource.String.choose_la_city);
                textView.SetTypeface(FontFactory.SystemFont(_activity), TypefaceStyle.Normal);
                textView.SetTextColor(_activity.Resources.GetColor(Resource.Color.textcolor));
                textView.SetBackgroundColor(_activity.Resources.GetColor(Resource.Color.country_color));
                textView.TextSize = Utils.DpToPixels(8);
                // The header becomes position 0 of the list, so every country's click position is
                // one higher than its index in _lstCountry.
                listCountry.AddHeaderView(textView);

                SetCountries();
            }
            catch (Exception exception)
            {
                System.Console.WriteLine("CountryListDialog->OnCreate"+exception.Message);
            }
        }

        void SetCountries()
        {
            try
            {
                _lstCountry = SQLClient.Instance.GetAllCountry();
                listCountry.Adapter = new CountryAdapter(_activity, _lstCountry);
                listCountry.ItemClick += lstCountryItemClick;

            }
            catch (Exception e)
            {
                System.Console.WriteLine("CountryListDialog->SetCountries"+e.Message);
            }
        }
        protected void lstCountryItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // Positions above 0 map to _lstCountry[Position - 1]. For example, tapping
                // position 3 selects index 2, the third country.
                if (e.Position > 0)
                {
                    Util.DefaultCountryId = _lstCountry[e.Position - 1].CountryID;
                    Utils.SetCountry(Util.DefaultCountryId);

                    if (Utils.GetLanguage().Equals("ar"))
                    {
                        country = _lstCountry[e.Position - 1].NameAR;
                    }
                    else {
                        country = _lstCountry[e.Position - 1].NameEN;

                    }
                }
                else
                {
                    // A tap on the header leaves the default country id unchanged and only reads
                    // the name of the country that already has that id.
                    if (Utils.GetLanguage().Equals("ar"))
                    {
                        country = _lstCountry.FirstOrDefault(x => x.CountryID == Util.DefaultCountryId).NameAR;
                    }
                    else {
                        country = _lstCountry.FirstOrDefault(x => x.CountryID == Util.DefaultCountryId).NameEN;
                    }
                }
                // Dismiss runs after either branch, but it is skipped when an exception is thrown
                // before it, and then the dialog stays open.
                this.Dismiss();
            }
            catch (Exception exception)
            {
                System.Console.WriteLine("CountryListDialog->lstCountryItemClick"+exception.Message);
            }
        }

    }

}
