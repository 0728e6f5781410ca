/*
 * Fills a list of Campaign rows, each with a rounded background image loaded by Picasso, a title
 * in Arabic or English chosen by Utils.GetLanguage, and a fixed amount of 50 with the dinar label.
 * Row views are recycled through a ShakeViewHolder kept in the view's Tag, so inflation, child
 * lookups and the click handler happen once per inflated view. Pressing a row's donate button
 * starts SmsActivity with that row's name and the amount 50, dismisses the dialog passed in if
 * there is one, and plays a transition.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Squareup.Picasso;
using System;
using System.Collections.Generic;
using PelvaVan.Core;

namespace PelvaVan.Android
{
    public class ShakeAdapter : BaseAdapter<Campaign>
    {
        Activity _context;
        List<Campaign> _items;
        /// <summary>
        /// Dialog hosting this list; it may be null, which the click handler checks before
        /// dismissing it.
        /// </summary>
        global::Android.App.AlertDialog _alertDialog;
        public ShakeAdapter(global::Android.App.AlertDialog alertDialog, Activity currentContext,
                   List<Campaign> items)
        {
            _context = currentContext;
            // The caller's list is kept by reference, not copied.
            _items = items;
            _alertDialog = alertDialog;
        }

        public override long GetItemId(int position)
        {
            // Item ids are simply positions in _items.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = _items[position];
            var view = convertView;
            ShakeViewHolder holder = null;
            try
            {
                // A view with no ShakeViewHolder in its Tag, or no view at all, falls through to a
                // fresh inflate below.
                if (view != null)
                    holder = view.Tag as ShakeViewHolder;

                if (holder == null)
                {
                    holder = new ShakeViewHolder();
                    view = _context.LayoutInflater.Inflate(Resource.Layout.AdapterShake, null);
                    holder.imgBg = view.FindViewById<RadiusImageView>(Resource.Id.imgBg);
                    holder.btnDonateNow = view.FindViewById<Button>(Resource.Id.btnDonateNow);
                    holder.txtAmount = view.FindViewById<TextView>(Resource.Id.txtAmount);
                    holder.txtTitle = view.FindViewById<TextView>(Resource.Id.txtTitle);

                    holder.imgBg.RadiusAll = 20;
                    // This handler is attached only once per inflated view, so it cannot capture a
                    // position; it reads the row index from the button's Tag instead.
                    holder.btnDonateNow.Click += delegate (object sender, EventArgs e)
                    {
                        var btn = (Button)sender;
                        Intent i = new Intent(_context, typeof(SmsActivity));
                        // The amount sent is always the constant 50, which matches the label built
                        // below.
                        i.PutExtra("Amount", 50);

                        if (Utils.GetLanguage().Equals("ar"))
                            i.PutExtra("strMsg", _items[(int)btn.Tag].NameAR);
                        else
                            i.PutExtra("strMsg", _items[(int)btn.Tag].NameEN);
                        _context.StartActivity(i);
                        // Null-checked because the adapter may be constructed without a dialog.
                        if (_alertDialog != null)
                            _alertDialog.Dismiss();
                        Utils.EnterBottomTopAnim(_context);
                    };
                    view.Tag = holder;
                }
                // This runs on every bind, including reuse: a view first built for row 0 and
                // recycled for row 7 gets Tag 7, so its existing handler sends row 7's name.
                holder.btnDonateNow.Tag = position;
                holder.txtTitle.SetTypeface(FontFactory.BoldSystemFont(_context), global::Android.Graphics.TypefaceStyle.Normal);
                holder.btnDonateNow.SetTypeface(FontFactory.BoldSystemFont(_context), global::Android.Graphics.TypefaceStyle.Normal);
                // A synchronous failure in the image load is logged here, so the title and amount
                // below are still set.
                try
                {
                    Picasso.With(_context).Load(item.ImageURL).Error(Resource.Drawable.Background).Placeholder(Resource.Drawable.Background).Into(holder.imgBg);
                }
                catch (Exception e)
                {
                    System.Console.Error.WriteLine("Error : ImageUrl::" + e.Message);
                }
                if (Utils.GetLanguage().Equals("ar"))
                    holder.txtTitle.Text = item.NameAR;
                else
                    holder.txtTitle.Text = item.NameEN;

                // If the dinar resource read "KD", text would be "50 KD", and "50 " is the part
                // passed to be emphasized at scale 1.5.
                string text = string.Format("50 {0}", _context.Resources.GetString(Resource.String.dinar));
                holder.txtAmount.TextFormatted = Utils.SetBoldTextIncreseSize("50 ", text, 1.5f, _context);
            }
            catch (Exception e)
            {
                // After a failure the view is still returned; if inflation itself failed, it is
                // the convertView passed in, possibly null.
                System.Console.WriteLine("ShakeAdapter->GetView" + e.Message);
            }
            return view;
        }

        public override int Count
        {
            // Reports -1 when the adapter was given no list, otherwise the list's item count.
            get { return _items == null ? -1 : _items.Count; }
        }

        public override Campaign this[int position]
        {
            // Gives null when there is no list; an out-of-range position still throws from the
            // list indexer.
            get { return _items == null ? null : _items[position]; }
        }

        /// <summary>
        /// Caches a row's child views; it derives from Java.Lang.Object so it can be stored in
        /// View.Tag.
        /// </summary>
        class ShakeViewHolder : Java.Lang.Object
        {
            public RadiusImageView imgBg { get; set; }
            public Button btnDonateNow { get; set; }
            public TextView txtAmount { get; set; }
            public TextView txtTitle { get; set; }
        }
    }
}
