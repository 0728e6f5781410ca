/*
 * Binds cart projects to rows that show a localized name and description plus the amount with its
 * currency, and lets each row be deleted. A delete removes the project from the local database and
 * raises the static reload event, which subscribed screens use to rebuild their list. The
 * adapter's own list is not changed by a delete.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using PelvaVan.Core;

namespace PelvaVan.Android
{
	public class DonationListAdapter : BaseAdapter<CartProject>
	{
		/// <summary>
		/// Static event: subscribers outlive a single adapter; each cart screen stays subscribed
		/// until it is destroyed, and every registered handler fires on each delete.
		/// </summary>
		public static event Action TableReloadEvent;
		Activity _context;
		List<CartProject> _items;

		public DonationListAdapter(Activity context,List<CartProject> items)
		{
			_context = context;
			_items = items;
		}

		/// <summary>
		/// The position doubles as the id, so ids shift after a delete.
		/// </summary>
		public override long GetItemId(int position)
		{
			return position;
		}

		public override CartProject this[int index] {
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
				DonationListViewHolder holder = null;

				if (view != null)
					holder = view.Tag as DonationListViewHolder;

				if (holder == null)
				{
					holder = new DonationListViewHolder ();

					view = _context.LayoutInflater.Inflate (Resource.Layout.DonationRow, null);
					holder.txtTitle = view.FindViewById<TextView>(Resource.Id.txtTitle);					
					holder.txtDetail = view.FindViewById<TextView>(Resource.Id.txtDetail);
					holder.txtAmount = view.FindViewById<TextView>(Resource.Id.txtAmount);
					holder.imgDelete = view.FindViewById<ImageView>(Resource.Id.imgDelete);

					// The delete handler is attached only when a row is first inflated, so a
					// recycled row keeps a single handler.
					holder.imgDelete.Click += (sender, e) => 
					{
						try
						{
							ImageView btn = (ImageView)sender;
							// The index comes from the delete icon's tag, which GetView refreshes
							// on every bind, so a recycled row deletes the item it currently
							// shows; the item is converted by Util.MapperToCart before deletion.
							SQLClient.Instance.DeleteCartProject(Util.MapperToCart(_items[(int)btn.Tag]));

							if(TableReloadEvent != null)
								TableReloadEvent();
						}
						catch(System.Exception ex)
						{
							System.Console.WriteLine ("Donation List Error : " + ex.Message);
						}
					};

					view.Tag = holder;
				}

				// Must be set on every bind, not just on inflate, for the delete handler to find
				// the right item.
				holder.imgDelete.Tag = position;
				holder.txtTitle.SetTypeface(FontFactory.SystemFont(_context), TypefaceStyle.Normal);
				holder.txtDetail.SetTypeface(FontFactory.SystemFont(_context), TypefaceStyle.Normal);

				if(Utils.GetLanguage().Equals("ar"))
				{
					holder.txtTitle.Text = item.NameAR;
					holder.txtDetail.Text = item.DescriptionAR;
				}
				else
				{
					holder.txtTitle.Text = item.NameEN;
					holder.txtDetail.Text = item.DescriptionEN;
				}

				string strAmount = item.Amount.ToString ();
				string strAmountWithAED = string .Format("{0} {1}",strAmount,_context.Resources.GetString(Resource.String.txtAED));
				// Same amount formatting as the cart total, but with a 1.4 factor instead of 1.5.
				holder.txtAmount.TextFormatted = Utils.SetBoldTextIncreseSize(strAmount,strAmountWithAED,1.4f,_context);
			}
			catch(System.Exception ex) 
			{
				System.Console.WriteLine ("DonationListAdapter->GetView" + ex.Message);
			}

			return view;
		}

		class DonationListViewHolder : Java.Lang.Object
		{
			public TextView txtTitle { get; set; }
			public TextView txtDetail { get; set; }
			public TextView txtAmount { get; set; }
			public ImageView imgDelete { get; set; }
		}
	}
}
