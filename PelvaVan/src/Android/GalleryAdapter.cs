/*
 * Supplies gallery records to an Android list or grid view, one rounded image per row. GetView
 * reuses a recycled row when its Tag holds a GalleryViewHolder. Otherwise it inflates a new row
 * and caches its image view in a new holder. In both cases Picasso then loads the item's ImageUrl
 * into that view, showing the noimage drawable while loading and on failure. The list given to the
 * constructor is kept by reference, so every call reads its current contents.
 */
using Android.Widget;
using Android.Views;
using Android.App;
using PelvaVan.Core;
using System.Collections.Generic;
using System;
using Squareup.Picasso;
using Gallery = PelvaVan.Core.Gallery;

namespace PelvaVan.Android
{
	public class GalleryAdapter : BaseAdapter<Gallery>
	{
		private Activity _context;
		private List<Gallery> _items;

		public GalleryAdapter(Activity context, List<Gallery> items):base ()
		{
			this._context = context;
			this._items	= items;
		}

		/// <summary>
		/// The id is just the position, so it identifies a row only until the list changes.
		/// </summary>
		public override long GetItemId (int position)
		{
			return position;
		}

		public override Gallery this [int index] {
			get { return _items [index]; }
		}

		public override int Count {
			get { return _items.Count; }
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
            Gallery item = _items[position];
            View view = convertView;
            GalleryViewHolder holder = null;

            try 
			{
                // A recycled view whose Tag is not a GalleryViewHolder yields null here and is
                // replaced by a freshly inflated row below.
                if (view != null)
                    holder = view.Tag as GalleryViewHolder;

                if (holder == null)
                {
                    // inflate the layout Item
                    holder = new GalleryViewHolder();
                    view = _context.LayoutInflater.Inflate(Resource.Layout.GalleryItem, null);

                    holder.imgGallery = view.FindViewById<RadiusImageView>(Resource.Id.imgGallery);
                    // The radius is set only when a row is inflated; reused rows keep the value
                    // they already have.
                    holder.imgGallery.RadiusAll = 20;
                    view.Tag = holder;
                }

                try 
                {
                    Picasso.With(_context)
                        .Load(item.ImageUrl)
                        .Error(Resource.Drawable.noimage)
                        .Placeholder(Resource.Drawable.noimage)
                        .Into(holder.imgGallery);
                } catch (Exception ex)
                {
                    // Setting noimage directly stops a recycled row from keeping the previous
                    // item's picture when the Picasso request cannot be built.
                    holder.imgGallery.SetImageResource(Resource.Drawable.noimage);
                    System.Console.Error.WriteLine ("Error : ImageUrl::" + ex.Message);
                }
            } 
			catch(Exception ex) 
			{
				// On any other failure the view returned is whatever had been assigned before the
				// exception.
				System.Console.WriteLine ("GalleryAdapter->GetView" + ex.Message);
			}

			return view;
		}

		private class GalleryViewHolder : Java.Lang.Object
		{
			public RadiusImageView imgGallery { get; set; }
		}
	}
}
