/*
 * Adapts a list of countries to list rows, reusing each inflated row through a view holder kept in
 * its tag. Each row shows the Arabic or English name according to the current language. The
 * country matching the stored country setting gets an arrow and a distinct text color.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using PelvaVan.Core;
using Java.Lang;

namespace PelvaVan.Android
{
	public class CountryAdapter : BaseAdapter<Country>
	{
		Activity _context;
		List<Country> _items;

		public CountryAdapter(Activity context,List<Country> items)
		{
			_context = context;
			_items = items;
		}
			
		/// <summary>
		/// The row position serves as the id, so ids follow list order rather than the country.
		/// </summary>
		public override long GetItemId(int position)
		{
			return position;
		}

		public override Country this[int index] {
			get { return _items [index]; }
		}

		public override int Count {
			get { return _items.Count; }
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var item = _items [position];
			View view = convertView;

			try {
				CountryViewHolder holder = null;

				// A recycled row is reused only if its tag holds this adapter's holder; otherwise
				// a fresh row is inflated and its views are looked up once.
				if (view != null)
					holder = view.Tag as CountryViewHolder;

				if (holder == null)
				{
					holder = new CountryViewHolder ();

					view = _context.LayoutInflater.Inflate (Resource.Layout.CountryRow, null);
					holder.txtCountry = view.FindViewById<TextView>(Resource.Id.txtCountry);
					holder.imgRightArrow = view.FindViewById<ImageView>(Resource.Id.imgRightArrow);

					view.Tag = holder;
				}

				if(Utils.GetLanguage().Equals("ar"))
				{
					holder.txtCountry.Text = item.NameAR;
				}
				else
				{
					holder.txtCountry.Text = item.NameEN;
				}

				// Reloads the stored country into the shared Util.DefaultCountryId on every row
				// bind, so the highlight follows the latest setting.
				Util.DefaultCountryId = Utils.GetCountry();

				if(Util.DefaultCountryId == item.CountryID)
				{
					holder.imgRightArrow.Visibility = ViewStates.Visible;
					holder.txtCountry.SetTextColor(_context.Resources.GetColor(Resource.Color.text_ok_color));
				}
				else
				{
					holder.imgRightArrow.Visibility = ViewStates.Gone;
					holder.txtCountry.SetTextColor(_context.Resources.GetColor(Resource.Color.text_tab_color));
				}
			}
			catch(System.Exception ex) 
			{
				System.Console.WriteLine ("CountryAdapter->GetView" + ex.Message);
			}

			return view;
		}

		class CountryViewHolder : Java.Lang.Object
		{
			public TextView txtCountry { get; set; }
			public ImageView imgRightArrow { get; set; }
		}
	}
}
