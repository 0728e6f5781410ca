/*
 * Binds a list of DonationType items to list rows, keeping a view holder in each row's Tag so
 * recycled rows skip inflation and view lookups. Each bind sets the title from the Arabic or
 * English name according to the saved language. It also gives the row one of two backgrounds,
 * depending on whether the item is the general-donation entry.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using PelvaVan.Core;

namespace PelvaVan.Android
{
    public class HomeAdapter : BaseAdapter<DonationType>
    {
        #region "Declaration"

        private Activity _context;
        private List<DonationType> _items;

        #endregion

        public HomeAdapter(Activity context, List<DonationType> items)
        {
            _context = context;
            _items = items;
        }

        /// <summary>
        /// Item ids are just the row positions, so an id only identifies a row for the current list
        /// contents.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override DonationType this[int index] { get { return _items[index]; } }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            DonationType item = _items[position];
            var view = convertView;
            HomeViewHolder holder = null;
            try
            {
                // A recycled row carries its holder in Tag; a missing or different tag falls
                // through to inflating a fresh row.
                if (view != null)
                {
                    holder = view.Tag as HomeViewHolder;
                }

                if (holder == null)
                {
                    holder = new HomeViewHolder();
                    // Every view the holder needs is looked up once here and then reused on each
                    // later bind of this row.
                    view = _context.LayoutInflater.Inflate(Resource.Layout.home_listview, null);

                    holder.imgIcon = view.FindViewById<ImageView>(Resource.Id.imgLogo);
                    holder.txtTitle = view.FindViewById<TextView>(Resource.Id.txtTitle);
                    holder.lnrDonationType = view.FindViewById<LinearLayout>(Resource.Id.lnrDonationType);
                    view.Tag = holder;
                }

                holder.txtTitle.SetTypeface(FontFactory.BoldSystemFont(_context), TypefaceStyle.Normal);

                // Only the exact code "ar" picks the Arabic name; any other saved language falls
                // back to the English name.
                if (Utils.GetLanguage().Equals("ar"))
                {
                    holder.txtTitle.Text = item.NameAR;
                }
                else
                {
                    holder.txtTitle.Text = item.NameEN;
                }

                try
                {
                    holder.imgIcon.SetImageResource(Resource.Drawable.projects);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("Error : ImageUrl::" + ex.Message);
                }

                // Both branches set a background, so a recycled row that last showed the
                // general-donation item does not keep its background for another item. The item
                // matches when either its English or its Arabic name equals the general-donation
                // name.
                if (item.NameEN.Equals("General Donation") || item.NameAR.Equals("التبرعات العامة"))
                {
                    holder.lnrDonationType.SetBackgroundResource(Resource.Drawable.bg_home_item1);
                    holder.imgIcon.SetImageResource(Resource.Drawable.projects);
                }
                else {
                    holder.lnrDonationType.SetBackgroundResource(Resource.Drawable.bg_home_item2);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("HomeAdapter->GetView" + ex.Message);
            }
            return view;
        }


        /// <summary>
        /// Derives from Java.Lang.Object because View.Tag holds Java objects, which is what lets
        /// the holder be stored on the row.
        /// </summary>
        private class HomeViewHolder : Java.Lang.Object
        {
            public ImageView imgIcon { get; set; }
            public TextView txtTitle { get; set; }
            public LinearLayout lnrDonationType { get; set; }
        }
    }
}
