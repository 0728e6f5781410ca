/*
 * Shows the general donation items from the local store in a grid and opens the SMS screen for the
 * tapped item. OnCreate sets the header and fills the grid once from SQLClient through
 * GeneralDonationAdapter. OnResume and OnPause attach and detach the back-icon and grid handlers,
 * so they are wired only while the activity is in the foreground. The adapter is given the same
 * list object that the tap handler indexes, so a grid position maps straight onto a list entry.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using Squareup.Picasso;

namespace PelvaVan.Android
{
	[Activity (Label = "GeneralDonationActivity",ScreenOrientation=ScreenOrientation.Portrait)]			
	public class GeneralDonationActivity : Activity
	{
		GridView grdGeneralDonation;
		ImageView imgMenu;
		List<PelvaVan.Core.GeneralDonation> _lstGeneralDonation;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			RequestWindowFeature (WindowFeatures.NoTitle);
			SetContentView (Resource.Layout.GeneralDonationLayout);

			try
			{
				grdGeneralDonation=FindViewById<GridView>(Resource.Id.grdGeneralDonation);
				TextView txtTitle=FindViewById<TextView>(Resource.Id.txtHeader);
				imgMenu = FindViewById<ImageView> (Resource.Id.imgMenu);
				imgMenu.SetImageResource (Resource.Drawable.icn_back);
				// The "Title" extra is optional: when it is missing or empty, the header falls
				// back to the GeneralDonation string resource.
				if(string.IsNullOrEmpty(Intent.GetStringExtra("Title")))
				{
					txtTitle.Text=Resources.GetString (Resource.String.GeneralDonation);
				}
				else
				{
					txtTitle.Text=Intent.GetStringExtra("Title");
				}
                // The header font is set after the text, so both title sources get the same bold
                // system typeface.
                txtTitle.SetTypeface(FontFactory.BoldSystemFont(this), TypefaceStyle.Normal);

				SetGeneralDonation();
			}
			catch(Exception e)
			{
				System.Console.WriteLine ("GeneralDonationActivity->OnCreate->"+e.Message);
			}
		}
		protected override void OnResume ()
		{
			base.OnResume ();
			try
			{	
				// OnPause removes exactly these handlers, so each resume and pause pair leaves one
				// subscription; adding them anywhere else as well would make every click fire
				// twice.
				imgMenu.Click += imgMenuClick;
				grdGeneralDonation.ItemClick+=grdGeneralDonationItemClick;
			}
			catch(Exception e)
			{
				System.Console.WriteLine ("GeneralDonationActivity->OnResume->"+e.Message);
			}
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			try{
				imgMenu.Click-=imgMenuClick;
				grdGeneralDonation.ItemClick-=grdGeneralDonationItemClick;
			}
			catch(Exception e)
			{
				System.Console.WriteLine ("GeneralDonationActivity->OnPause->"+e.Message);
			}
		}
		public override void OnBackPressed ()
		{
			base.OnBackPressed ();
			try
			{
				// Finish comes before Utils.ExitAnim so the exit transition is applied to this
				// closing activity.
				Finish ();
				Utils.ExitAnim (this);
			}
			catch (Exception ex) 
			{
				System.Console.WriteLine ("GeneralDonationActivity->OnBackPressed->"+ex.Message);
			}
		}
		private void imgMenuClick(object sender,EventArgs e)
		{
			try
			{
				// The back icon runs the same path as the hardware back button.
				OnBackPressed ();
			}
			catch(Exception ex)
			{
				System.Console.WriteLine ("GeneralDonationActivity->imgMenuClick->"+ex.Message);
			}
		}

		private void SetGeneralDonation()
        {
            try {
                _lstGeneralDonation = PelvaVan.Core.SQLClient.Instance.GetAllGeneralDonation();
                grdGeneralDonation.Adapter = new GeneralDonationAdapter(this, _lstGeneralDonation);
            }
            catch (Exception ex) { Console.WriteLine("GeneralDonationActivity->SetGeneralDonation->" + ex.Message); }
		}
		private void grdGeneralDonationItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			try
			{
				Intent intent=new Intent(this,typeof(SmsActivity));
				// Every item sends the fixed amount 50 and the item's English name, whatever
				// language the grid shows.
				intent.PutExtra("Amount",50);
				// e.Position indexes _lstGeneralDonation directly, because the adapter was built
				// from this same list in the same order.
				intent.PutExtra ("strMsg", _lstGeneralDonation[e.Position].NameEN);
				this.StartActivity(intent);
				Utils.EnterBottomTopAnim(this);
			}
			catch(Exception ex)
			{
				System.Console.WriteLine ("GeneralDonationActivity->grdGeneralDonationItemClick->"+ex.Message);
			}
		}
	}

	/// <summary>
	/// Binds each GeneralDonation to a row with a title and an icon, and reuses recycled rows
	/// through a view holder kept in the row's Tag.
	/// </summary>
	public class GeneralDonationAdapter:BaseAdapter<PelvaVan.Core.GeneralDonation>
	{
		Activity _context;
		List<PelvaVan.Core.GeneralDonation> _items;
        public GeneralDonationAdapter(Activity currentContext, List<PelvaVan.Core.GeneralDonation> items)
        {
            _context = currentContext;
            _items = items;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
		public override View GetView (int position, View convertView, ViewGroup parent)
        {
            PelvaVan.Core.GeneralDonation item = _items[position];
			View view = convertView;
			GeneralDonationViewHolder holder = null;

			try
			{
				// A recycled row carries its holder in Tag; if there is no view, or the Tag is not
				// a holder, a new row is inflated and a new holder is attached.
				if (view != null)
					holder = view.Tag as GeneralDonationViewHolder;

				if (holder == null)
				{
					holder = new GeneralDonationViewHolder ();
					view = _context.LayoutInflater.Inflate (Resource.Layout.GeneralDonationItemLayout, null);

					holder.txtTitle=view.FindViewById<TextView>(Resource.Id.txtTitle);
					holder.imgIcon=view.FindViewById<ImageView>(Resource.Id.imgIcon);

					view.Tag = holder;
				}

				//Fill in your items
                holder.txtTitle.SetTypeface(FontFactory.BoldSystemFont(_context), TypefaceStyle.Normal);
                // The title shows the Arabic name when the app language is "ar" and the English
                // name for any other language.
                if (Utils.GetLanguage().Equals("ar"))
                {
                    holder.txtTitle.Text = item.NameAR;
                }
                else
                {
                    holder.txtTitle.Text = item.NameEN;
                }
				try{
					// Picasso loads the icon asynchronously and shows default_image while loading
					// and when the load fails; its own try keeps an image error from skipping the
					// row.
					Picasso.With(_context).Load(item.IconURL).Error(Resource.Drawable.default_image).Placeholder(Resource.Drawable.default_image).Into(holder.imgIcon);
				}
				catch(Exception es)
				{
					System.Console.Error.WriteLine("Error : ImageUrl::"+es.Message);
				}
			}
			catch(Exception ex)
			{
				System.Console.WriteLine ("GeneralDonationAdapter->GetView"+ex.Message);
			}
			return view;
		}
        public override int Count
        {
            get { return _items == null ? -1 : _items.Count; }
        }
        public override PelvaVan.Core.GeneralDonation this[int position]
        {
            get { return _items == null ? null : _items[position]; }
        }
		/// <summary>
		/// It derives from Java.Lang.Object because View.Tag holds a Java object.
		/// </summary>
		class GeneralDonationViewHolder : Java.Lang.Object
        {
			public ImageView imgIcon { get;set;}
			public TextView txtTitle { get;set;}
		}
	}
}
