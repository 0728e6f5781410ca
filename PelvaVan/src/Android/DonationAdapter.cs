/*
 * Feeds a sticky-header list with payment history rows grouped by day. The constructor flattens
 * the date-keyed groups into one list and overwrites each row's CreatedDate with the date parsed
 * from its group key. GetHeaderId and GetHeaderView both format CreatedDate as "dd, MMM yyyy", so
 * every row of a group gets the same header text. GetView fills a row with the project name, the
 * localized country and an amount line, and the view holders kept in each view's Tag save repeated
 * view lookups.
 */
using System;
using System.Collections.Generic;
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

using PelvaVan.Core;


namespace PelvaVan.Android
{
    public class DonationAdapter : BaseAdapter<PaymentHistory>, IStickyListHeadersAdapter
    {
        private Activity _context;
        /// <summary>
        /// Maps a formatted day string to that day's rows. Each key must be something
        /// Convert.ToDateTime can parse, or the constructor throws.
        /// </summary>
        private Dictionary<string, List<PaymentHistory>> _dicItems;
        private List<PaymentHistory> _lstDonationItem;
        public DonationAdapter(Activity context, Dictionary<string, List<PaymentHistory>> dicItems)
        {
            _context = context;
            _dicItems = dicItems;
            List<PaymentHistory> itemList = new List<PaymentHistory>();
            foreach (KeyValuePair<string, List<PaymentHistory>> kvp in _dicItems)
            {
                for (int i = 0; i < kvp.Value.Count; i++)
                {
                    var pay = kvp.Value[i];
                    // The rows are the caller's own objects, so this changes them in place. A key
                    // with no time part parses to midnight, so a row's original time of day is
                    // replaced.
                    pay.CreatedDate = Convert.ToDateTime(kvp.Key);
                    itemList.Add(pay);
                }
            }

            // Rows follow the dictionary's enumeration order and then each group's list order. The
            // header list joins neighbouring rows that have equal header ids under one header.
            _lstDonationItem = itemList;
        }

        public override int Count
        {
            get
            {
                return _lstDonationItem.Count;
            }
        }
        public override PaymentHistory this[int index]
        {
            get
            {
                return _lstDonationItem[index];
            }
        }
        public override long GetItemId(int position)
        {
            // The id is simply the row's position in the flattened list.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            DonationViewHolder holder = null;
            try
            {
                // A null convertView means there is no row to recycle, so one is inflated and its
                // three text views are cached in a holder on Tag. Otherwise the cached holder is
                // read back from Tag.
                if (convertView == null)
                {
                    holder = new DonationViewHolder();
                    convertView = _context.LayoutInflater.Inflate(Resource.Layout.DonationSectionItem, parent, false);
                    holder.txtTitle = convertView.FindViewById<TextView>(Resource.Id.txtTitle);
                    holder.txtSubTitle = convertView.FindViewById<TextView>(Resource.Id.txtSubTitle);
                    holder.txtAddress = convertView.FindViewById<TextView>(Resource.Id.txtAddress);
                    convertView.Tag = holder;
                }
                else {
                    holder = convertView.Tag as DonationViewHolder;

                }

                holder.txtTitle.SetTypeface(FontFactory.BoldSystemFont(_context), TypefaceStyle.Normal);
                holder.txtSubTitle.SetTypeface(FontFactory.SystemFont(_context), TypefaceStyle.Normal);
                holder.txtAddress.SetTypeface(FontFactory.SystemFont(_context), TypefaceStyle.Normal);

                holder.txtTitle.Text = _lstDonationItem[position].ProjectName;
                if (Utils.GetLanguage().Equals("ar"))
                {
                    holder.txtSubTitle.Text = _lstDonationItem[position].CountryAR;
                }
                else{
                    holder.txtSubTitle.Text = _lstDonationItem[position].CountryEN;
                }
                // The transaction type is appended only when it has visible text. With Amount 50
                // and type X the line reads "{amounts}: 50  {sr}  X", and without a type the last
                // part is dropped.
                if (string.IsNullOrWhiteSpace(_lstDonationItem[position].TransctionType))
                {
                    holder.txtAddress.Text = string.Format("{0}: {1}  {2}", _context.Resources.GetString(Resource.String.amounts), _lstDonationItem[position].Amount, _context.Resources.GetString(Resource.String.sr));
                }
                else {
                    holder.txtAddress.Text = string.Format("{0}: {1}  {2}  {3}", _context.Resources.GetString(Resource.String.amounts), _lstDonationItem[position].Amount, _context.Resources.GetString(Resource.String.sr), _lstDonationItem[position].TransctionType);
                }
            }
            catch (Exception exception)
            {
                System.Console.WriteLine("DonationAdapter->GetView" + exception.Message);
            }
            // If binding throws, the exception is logged and the view is returned with whatever
            // was filled before the failure.
            return convertView;
        }

        public View GetHeaderView(int position, View convertView, ViewGroup parent)
        {
            HeaderViewHolder holder = null;
            if (convertView == null)
            {
                holder = new HeaderViewHolder();
                convertView = _context.LayoutInflater.Inflate(Resource.Layout.DonationHeader, parent, false);
                holder.txtDonationDate = convertView.FindViewById<TextView>(Resource.Id.txtDonationDate);
                convertView.Tag = holder;
            }
            else {
                holder = convertView.Tag as HeaderViewHolder;
            }
            // Header text and header id use the same format, so each header shows exactly the text
            // that decides its group.
            holder.txtDonationDate.Text = _lstDonationItem[position].CreatedDate.ToString("dd, MMM yyyy");
            return convertView;
        }

        public string GetHeaderId(int position)
        {
            return _lstDonationItem[position].CreatedDate.ToString("dd, MMM yyyy");
        }

        public class HeaderViewHolder : Java.Lang.Object
        {
            public TextView txtDonationDate { get; set; }
        }
        public class DonationViewHolder : Java.Lang.Object
        {
            public TextView txtTitle { get; set; }
            public TextView txtSubTitle { get; set; }
            public TextView txtAddress { get; set; }
        }

    }
}
