/*
 * Binds project entries to catalog rows, each showing an image, a localized title and description,
 * an amount, a cart icon and a donate button. GetView reuses a row's ProjectViewHolder, loads the
 * image with Picasso, and sets the icon from whether the project is in the local cart. The icon
 * click adds the project to the cart or removes it, and the donate click adds it and opens
 * DonationListActivity. Both click handlers find their project through per-row Tags that GetView
 * refreshes each time a row is bound.
 */
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;

using PelvaVan.Core;

using Squareup.Picasso;

namespace PelvaVan.Android
{
	public class ProjectAdapter : BaseAdapter<Project>
	{
		Activity _context;
		System.Collections.Generic.List<Project> _items;
		/// <summary>
		/// Set by the first donate click and never cleared in this class, so later donate clicks on
		/// the same adapter do nothing.
		/// </summary>
		bool isClick;

		public ProjectAdapter (Activity context, System.Collections.Generic.List<Project> items)
		{
			_context = context;
			_items = items;

			isClick = false;
		}

		public override long GetItemId (int position)
		{
			return position;
		}

		public override PelvaVan.Core.Project this [int index] {
			get { return _items [index]; }
		}

		public override int Count {
			get { return _items.Count; }
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			Project item = _items [position];
			View view = convertView;

			ProjectViewHolder holder =null;

			try {
				if (view != null) {
					holder = view.Tag as ProjectViewHolder;
				}
				if (holder == null) {
					holder = new ProjectViewHolder ();

					view = _context.LayoutInflater.Inflate (Resource.Layout.Project_Catalog_Item, null);

					holder.imgProject = view.FindViewById<RadiusImageView> (Resource.Id.imgProject);
					holder.txtTitle = view.FindViewById<TextView> (Resource.Id.txtTitle);
					holder.txtDescription = view.FindViewById<TextView> (Resource.Id.txtDescription);
					holder.imgFav = view.FindViewById<ImageView> (Resource.Id.imgFav);
					holder.btnDonateNow = view.FindViewById<Button> (Resource.Id.btnBuy);
					holder.txtAmount = view.FindViewById<TextView> (Resource.Id.txtAmount);

					holder.imgProject.RadiusTopLeft = 20;
					holder.imgProject.RadiusTopRight = 20;

					// Handlers are attached only when a row is first inflated; a recycled row
					// keeps them, and the Tags set below point them at its current item.
					holder.imgFav.Click -= imgFavClick;
					holder.imgFav.Click += imgFavClick;

					holder.btnDonateNow.Click -= btnDonationClick;
					holder.btnDonateNow.Click += btnDonationClick;

					view.Tag = holder;
				}
					
				try{
					string specialChars = "@#&=*+-_.,:!?()/~'%";
					// Characters other than letters, digits and those listed are percent-encoded;
					// for example a path containing a space gets %20 in its place.
					string fixedUrl = global::Android.Net.Uri.Encode (item.ImagePath, specialChars);
					// The photo drawable is shown while loading and when loading fails.
					Picasso.With (_context).Load (fixedUrl).Error (Resource.Drawable.photo).Placeholder (Resource.Drawable.photo).Into (holder.imgProject);
				}catch(System.Exception ex){
					holder.imgProject.SetImageResource (Resource.Drawable.photo);
					System.Console.Error.WriteLine ("Error : ImageUrl::" + ex.Message);
				}

				// The boxed position lets imgFavClick index _items directly.
				holder.imgFav.Tag = position;

				holder.Position = position;

				// The donate button carries the whole holder so its handler can reach both
				// Position and the row's cart icon.
				holder.btnDonateNow.Tag = holder;

				holder.txtTitle.SetTypeface (FontFactory.SystemFont (_context), global::Android.Graphics.TypefaceStyle.Normal);
				holder.txtDescription.SetTypeface (FontFactory.SystemFont (_context), global::Android.Graphics.TypefaceStyle.Normal);
				holder.btnDonateNow.SetTypeface (FontFactory.BoldSystemFont (_context), global::Android.Graphics.TypefaceStyle.Normal);

				// Arabic text is shown only when the language code is exactly ar; any other value
				// shows English.
				if (Utils.GetLanguage ().Equals ("ar")) {
					holder.txtTitle.Text = item.NameAR;
					holder.txtDescription.Text = item.DescriptionAR;
				} else {
					holder.txtTitle.Text = item.NameEN;
					holder.txtDescription.Text = item.DescriptionEN;
				}

				string amount = item.Amount.ToString();
				string amountText= string.Format("{0} {1}", amount, _context.Resources.GetString (Resource.String.kd));

				// The helper receives the number alone and the full label, for example 10 followed
				// by the kd string, together with a 1.4 factor.
				holder.txtAmount.TextFormatted = Utils.SetBoldTextIncreseSize(amount, amountText, 1.4f, _context);

				if (SQLClient.Instance.GetProjectIsCheckout (item)) {
					holder.imgFav.SetImageResource (Resource.Drawable.bmf_check);
				} else {
					holder.imgFav.SetImageResource (Resource.Drawable.bmf_uncheck);
				}

			} catch (System.Exception ex) {
				System.Console.WriteLine ("ProjectAdapter->GetView" + ex.Message);
			}

			return view;
		}

		void btnDonationClick(object sender, System.EventArgs e){
			try{
				if (!isClick) {
					isClick = true;

					ProjectViewHolder viewHolder = ((Button)sender).Tag as ProjectViewHolder;

					// The project is added to the cart before DonationListActivity starts, so that
					// screen opens with it included.
					SQLClient.Instance.SaveCartProject (Util.MapperToCart(_items[viewHolder.Position]));

					viewHolder.imgFav.SetImageResource (Resource.Drawable.bmf_check);

					_context.StartActivity (typeof(DonationListActivity));
					Utils.EnterAnim (_context);

				}                
            }catch(System.Exception ex){
				System.Console.WriteLine ("DonateNowClick->"+ex.Message);
			}
		}

		void imgFavClick(object sender, System.EventArgs e){
			try{
				ImageView imgFav = (ImageView)sender;

				// Toggles cart membership: a project already in the cart is removed and its icon
				// unchecked, otherwise it is added and checked.
				if(SQLClient.Instance.GetProjectIsCheckout(this._items[(int)imgFav.Tag])){
					SQLClient.Instance.DeleteCartProject (Util.MapperToCart(this._items[(int)imgFav.Tag]));
					imgFav.SetImageResource (Resource.Drawable.bmf_uncheck);
				}else{
					SQLClient.Instance.SaveCartProject (Util.MapperToCart(this._items[(int)imgFav.Tag]));
					imgFav.SetImageResource (Resource.Drawable.bmf_check);
				}

				// The project record itself is saved in both cases.
				SQLClient.Instance.SaveProject (this._items[(int)imgFav.Tag]);

				// Only a ProjectActivity host gets its badge refreshed; other hosts are left
				// unchanged.
				if (_context is ProjectActivity) {
					ProjectActivity projectActivity = (ProjectActivity)_context;
					projectActivity.SetBadge ();
				}
			}catch(System.Exception ex){
				System.Console.WriteLine ("imgFavClick->"+ex.Message);
			}
		}

		class ProjectViewHolder : Java.Lang.Object {
			public RadiusImageView imgProject { get; set; }
			public TextView txtTitle { get; set; }
			public TextView txtDescription { get; set; }
			public ImageView imgFav { get; set; }
			public Button btnDonateNow { get; set; }
			public TextView txtAmount { get; set; }
			public int Position;
		}
	}
}
