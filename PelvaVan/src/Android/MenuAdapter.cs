/*
 * Binds a list of menu entries, each an image resource id and a label, to list rows. GetView
 * reuses a recycled row when its Tag holds a MenuViewHolder and inflates Menu_Item otherwise. It
 * then sets the font, icon and text from the entry at that position. Item ids are the row
 * positions.
 */
using System;
using System.Collections.Generic;

using Android.Views;
using Android.Widget;
using Android.Content;
using Android.App;

namespace PelvaVan.Android
{
	public class MenuAdapter : BaseAdapter<MenuItems>
	{
		/// <summary>
		/// Activity whose LayoutInflater builds rows and which FontFactory receives when choosing
		/// the label font.
		/// </summary>
		Activity _context;
		/// <summary>
		/// The caller's list is held as given, so Count and the indexer follow later changes to it.
		/// </summary>
		List<MenuItems> _items;
		public MenuAdapter (Activity context, List<MenuItems> items)
		{
			_context = context;
			_items = items;
		}

		public override long GetItemId (int position)
		{
			return position;
		}

		public override PelvaVan.Android.MenuItems this [int index] {
			get { return _items [index]; }
		}

		public override int Count {
			get { return _items.Count; }
		}



		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			MenuItems item = _items [position];
			View view = convertView;

			MenuViewHolder holder = null;

			try {
				// A recycled row carries its holder in Tag, which skips inflating and the
				// FindViewById lookups.
				if (view != null) {
					holder = view.Tag as MenuViewHolder;
				}

				if (holder == null) {
					holder = new MenuViewHolder ();

					view = _context.LayoutInflater.Inflate (Resource.Layout.Menu_Item, null);

					holder.imgMenu = view.FindViewById<ImageView> (Resource.Id.imgMenu);
					holder.txtMenu = view.FindViewById<TextView> (Resource.Id.txtMenu);

					// Storing the holder on the view lets the next GetView call for a recycled row
					// find both child views.
					view.Tag = holder;
				}

				holder.txtMenu.SetTypeface (FontFactory.SystemFont (_context), global::Android.Graphics.TypefaceStyle.Normal);

				holder.imgMenu.SetImageResource (item.ImageMenu);
				holder.txtMenu.Text = item.Menu;
			} catch (Exception ex) {
				Console.WriteLine ("MenuAdapter->GetView" + ex.Message);
			}

			// If an exception is caught before a row is inflated, the recycled view, or null, is
			// returned.
			return view;
		}
 

		/// <summary>
		/// Deriving from Java.Lang.Object lets the holder be stored in View.Tag, which takes a Java
		/// object.
		/// </summary>
		class MenuViewHolder : Java.Lang.Object {
			public ImageView imgMenu { get; set; }
			public TextView txtMenu { get; set; }
		}
	}

	public class MenuItems{
		public int ImageMenu{ get; set; }
		public string Menu{ get; set; }
	}
}
