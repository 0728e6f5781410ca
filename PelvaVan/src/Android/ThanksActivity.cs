/*
 * Shows a payment result screen: a status string and a JSON list of CartProject donations arrive
 * as Intent extras, the sum of their amounts is shown with the dinar label, and each donation is
 * listed through ThanksAdapter. ThanksAdapter binds each row's title in Arabic or English, chosen
 * by Utils.GetLanguage, plus its amount, and recycles row views through a ThanksViewHolder in
 * View.Tag. The back image is wired in OnResume and unwired in OnPause, and both it and the
 * hardware back button finish the activity with an exit transition. Most steps run inside try
 * blocks that log exceptions to the console.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;
using PelvaVan.Core;
using Android.Content;

namespace PelvaVan.Android
{
    /// <summary>
    /// Display-only adapter over the donation list; its rows have no click handling.
    /// </summary>
    public class ThanksAdapter : BaseAdapter<CartProject>
    {
        Activity _context;
        List<CartProject> _items;

        public ThanksAdapter(Activity context,
                               List<CartProject> items)
        {
            _context = context;
            _items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override CartProject this[int index]
        {
            get { return _items[index]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        /// <summary>
        /// Holds a row's two TextViews; it derives from Java.Lang.Object so it can be kept in
        /// View.Tag.
        /// </summary>
        class ThanksViewHolder : Java.Lang.Object
        {
            public TextView txtTitle { get; set; }
            public TextView txtAmount { get; set; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = _items[position];
            var view = convertView;
            ThanksViewHolder holder = null;
            try
            {
                // A recycled view whose Tag is not a ThanksViewHolder is dropped, and a new row is
                // inflated.
                if (view != null)
                    holder = view.Tag as ThanksViewHolder;

                if (holder == null)
                {
                    holder = new ThanksViewHolder();

                    view = _context.LayoutInflater.Inflate(Resource.Layout.AdapterThanks, null);
                    holder.txtTitle = view.FindViewById<TextView>(Resource.Id.txtTitle);
                    holder.txtAmount = view.FindViewById<TextView>(Resource.Id.txtAmount);
                    view.Tag = holder;
                }
                // The typeface is reapplied on every bind, including for recycled views.
                holder.txtTitle.SetTypeface(FontFactory.SystemFont(_context), global::Android.Graphics.TypefaceStyle.Normal);

                if (Utils.GetLanguage().Equals("ar"))
                    holder.txtTitle.Text = item.NameAR;
                else
                    holder.txtTitle.Text = item.NameEN;

                // An Amount of 25 gives strAmt "25" and dinText "25 " plus the dinar string, and
                // strAmt is the part passed to be emphasized at scale 1.4.
                string strAmt = item.Amount.ToString();
                string dinText = string.Format("{0} {1}", strAmt, _context.Resources.GetString(Resource.String.dinar));
                holder.txtAmount.TextFormatted = Utils.SetBoldTextIncreseSize(strAmt, dinText, 1.4f, _context);
            }
            catch (Exception e)
            {
                // After a failure, a recycled view can still show the text of the row it was last
                // bound to.
                System.Console.WriteLine("ThanksAdapter->GetView" + e.Message);
            }
            return view;
        }
    }
    [Activity(Label = "ThanksActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ThanksActivity : Activity
    {
        /// <summary>
        /// Both are set in OnCreate, and imgMenu is also used by OnResume and OnPause.
        /// </summary>
        ListView lstPayment; ImageView imgMenu;
        List<CartProject> _lstProject;
        string _status;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Must come before SetContentView, because Android rejects window features requested
            // after the content is set.
            RequestWindowFeature(WindowFeatures.NoTitle);
            SetContentView(Resource.Layout.ThanksActivity);

            try
            {
                lstPayment = FindViewById<ListView>(Resource.Id.lstPayment);
                TextView txtConfirmStatus = FindViewById<TextView>(Resource.Id.txtConfirmStatus);
                TextView txtShowAmount = FindViewById<TextView>(Resource.Id.txtAmount);

                _status = Intent.GetStringExtra("Status");
                // The status string is inserted into the lblPaymentStattus format string.
                txtConfirmStatus.Text = string.Format(Resources.GetString(Resource.String.lblPaymentStattus), _status);

                // If this JSON is malformed, the exception jumps to the catch below, so the total
                // and the list are never filled.
                _lstProject = JsonConvert.DeserializeObject<List<CartProject>>(Intent.GetStringExtra("DonationList"));

                TextView txtTop = FindViewById<TextView>(Resource.Id.txtTop);
                // imgMenu is assigned inside the try; if an earlier step throws, it stays null,
                // and the subscription in OnResume then throws and is logged.
                imgMenu = FindViewById<ImageView>(Resource.Id.imgMenu);
                imgMenu.SetImageResource(Resource.Drawable.back);
                txtTop.Text = Resources.GetString(Resource.String.payment);
                txtTop.SetTypeface(FontFactory.BoldSystemFont(this), global::Android.Graphics.TypefaceStyle.Normal);

                var txtTitleAmt = FindViewById<TextView>(Resource.Id.txtTitleAmt);
                var txtTitleConfirm = FindViewById<TextView>(Resource.Id.txtTitleConfirm);
                var tvAmt = FindViewById<TextView>(Resource.Id.tvAmt);

                txtTitleAmt.SetTypeface(FontFactory.BoldSystemFont(this), global::Android.Graphics.TypefaceStyle.Normal);
                txtTitleConfirm.SetTypeface(FontFactory.BoldSystemFont(this), global::Android.Graphics.TypefaceStyle.Normal);
                txtConfirmStatus.SetTypeface(FontFactory.BoldSystemFont(this), global::Android.Graphics.TypefaceStyle.Normal);
                tvAmt.SetTypeface(FontFactory.BoldSystemFont(this), global::Android.Graphics.TypefaceStyle.Normal);

                // Donations of 10 and 25 give a sum of 35, shown as "35" plus the dinar string,
                // with "35" passed to be emphasized at scale 1.5.
                double sum = _lstProject.Sum(x => x.Amount);
                string totalAmt = sum.ToString();
                string dinText = string.Format("{0} {1}", totalAmt, this.Resources.GetString(Resource.String.dinar));
                txtShowAmount.TextFormatted = Utils.SetBoldTextIncreseSize(totalAmt, dinText, 1.5f, this);

                // Runs last, after _lstProject is filled, because the adapter reads that list.
                SetDonation();
            }
            catch (Exception e)
            {
                Console.WriteLine("ThanksActivity->OnCreate->" + e.Message);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            try
            {
                // The handler is added here and removed in OnPause, so each resume holds exactly
                // one; without the removal, repeated pause and resume would stack handlers and run
                // OnBackPressed several times per tap.
                imgMenu.Click += imgMenuClick;
            }
            catch (Exception e)
            {
                Console.WriteLine("ThanksActivity->OnResume->" + e.Message);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();

            try
            {
                imgMenu.Click -= imgMenuClick;
            }
            catch (Exception e)
            {
                Console.WriteLine("ThanksActivity->OnPause->" + e.Message);
            }
        }

        public override void OnBackPressed()
        {
            // After the base handling, Finish and Utils.ExitAnim run so that leaving the screen
            // uses the custom exit transition.
            base.OnBackPressed();

            try
            {
                Finish();
                Utils.ExitAnim(this);
            }
            catch (Exception e)
            {
                Console.WriteLine("ThanksActivity->OnBackPressed->" + e.Message);
            }
        }

        private void imgMenuClick(object sender, EventArgs e)
        {
            try
            {
                // Sends the on-screen back image through the same path as the hardware back
                // button.
                OnBackPressed();
            }
            catch (Exception e1)
            {
                Console.WriteLine("ThanksActivity->imgMenuClick->" + e1.Message);
            }
        }
        void SetDonation()
        {
            try
            {
                // The adapter keeps _lstProject by reference.
                lstPayment.Adapter = new ThanksAdapter(this, _lstProject);
            }
            catch (Exception e)
            {
                Console.WriteLine("ThanksActivity->SetDonation->" + e.Message);
            }
        }
    }
}
