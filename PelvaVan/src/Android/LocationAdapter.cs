/*
 * Shows branch locations as rows with a name, an address, a call button and an expandable static
 * map preview. The field openPosition is shared by the map toggle handler and GetView. Opening a
 * row stores its position and calls NotifyDataSetChanged, so every visible row rebinds and only
 * the matching one expands. Closing hides the preview in place. The lnrMap and lnrCall views carry
 * the bound row's position in their Id, which the handlers use to find the Location to map or
 * dial.
 */
using Android.Widget;
using Android.Views;
using Android.App;
using Android.Content;
using System.Collections.Generic;
using System;
using PelvaVan.Core;
using Android.Net;
using Android.Graphics;
using Squareup.Picasso;

namespace PelvaVan.Android
{
	/// <summary>
	/// Only one row's map preview is open at a time. openPosition holds that row's position, or -1 when
	/// none is open.
	/// </summary>
	public class LocationAdapter : BaseAdapter<Location>
	{
        private Activity _context;
        private List<Location> _items;
        /// <summary>
        /// Overwritten by every GetView bind and again in lnrCallClick; the dial button's handler
        /// reads whatever value it holds when pressed.
        /// </summary>
        private string phoneno;
        private int openPosition = -1;

		public LocationAdapter(Activity context, List<Location> items):base ()
		{
			_context = context;
            _items = items;
		}

		public override long GetItemId (int position)
		{
            return position;
		}

        public override Location this [int index] {
            get { return _items [index]; }
		}

		public override int Count {
            get { return _items.Count; }
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
            Location item = _items[position];

            View view = convertView;
            LocationViewHolder holder = null;

			try 
            {
                if (view != null)
                {
                    // The as cast gives null for a view tagged with something else, which forces a
                    // fresh inflate below.
                    holder = view.Tag as LocationViewHolder;
                }

                if (holder == null)
                {
                    holder = new LocationViewHolder();
                    view = _context.LayoutInflater.Inflate(Resource.Layout.LocationList, null);

                    /*---LinearLayout---*/
                    holder.txtBranchName = view.FindViewById<TextView>(Resource.Id.txt_branchname);
                    holder.txtAddress = view.FindViewById<TextView>(Resource.Id.txt_address);
                    holder.lnrMap = view.FindViewById<LinearLayout>(Resource.Id.lnr_map);
                    holder.lnrCall = view.FindViewById<LinearLayout>(Resource.Id.lnr_call);
                    holder.lnrMapView = view.FindViewById<LinearLayout>(Resource.Id.lnr_mapview);
                    holder.imgMapView = view.FindViewById<ImageView>(Resource.Id.img_mapview);

                    // Handlers are attached once per inflated row and capture that row's holder.
                    // They find the current item through the view Ids refreshed on every bind, not
                    // through the position at creation.
                    holder.lnrMap.Click += (sender, e) => {
                        try 
                        {
                            LinearLayout lnr = (LinearLayout)sender;
                            // The preview's visibility decides the direction. A hidden preview
                            // opens by recording this row's Id and rebinding all rows, which also
                            // collapses any other open row. A visible one collapses directly
                            // without a rebind.
                            if(holder.lnrMapView.Visibility == ViewStates.Gone)
                            {
                                openPosition = lnr.Id;
                                NotifyDataSetChanged();
                            }
                            else
                            {
                                openPosition = -1;
                                holder.lnrMap.Selected = false;
                                holder.lnrMapView.Visibility = ViewStates.Gone;
                            }
                        } 
                        catch (Exception ex) 
                        {
                            System.Console.WriteLine ("MapViewClick Error : " + ex.Message);
                        }
                    };

                    holder.lnrCall.Click += lnrCallClick;

                    holder.imgMapView.Click += delegate {
                        try 
                        {
                            // lnrMap.Id holds the position last bound to this recycled row, so the
                            // tap opens that row's location.
                            Location current = _items[holder.lnrMap.Id];
                            // Latitude and longitude are joined with a comma into a Google Maps
                            // place path and passed to whatever app handles ACTION_VIEW for that
                            // URI.
                            var uri = global::Android.Net.Uri.Parse ("https://google.ae/maps/place/" + current.Latitude + "," + current.Longitude);
                            var intent = new Intent (Intent.ActionView, uri);
                            _context.StartActivity(intent);
                        } 
                        catch (Exception ex) 
                        {
                            System.Console.WriteLine ("MapView Error : " + ex.Message);
                        }
                    };
                    
                    view.Tag = holder;
				}

                // Set Image and text based on openPosition
                try 
                {
                    // Both branches set state because a recycled row keeps the selection and
                    // visibility of the item it last showed. For example, with openPosition 3,
                    // only the row bound to position 3 expands and every other row is reset.
                    if(openPosition != -1 && openPosition == position)
                    {
                        holder.lnrMap.Selected = true;
                        holder.lnrMapView.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        holder.lnrMap.Selected = false;
                        holder.lnrMapView.Visibility = ViewStates.Gone;
                    }
                } 
                catch (Exception ex) 
                {
                    System.Console.WriteLine ("Location Error : " + ex.Message);
                }

                // Refreshed on every bind, reused rows included, so the map toggle, the map tap
                // and lnrCallClick resolve this row's current position.
                holder.lnrMap.Id = position;
                holder.lnrCall.Id = position;

                // SetTypeFace
                holder.txtBranchName.SetTypeface (FontFactory.BoldSystemFont (_context), TypefaceStyle.Normal);
                holder.txtAddress.SetTypeface (FontFactory.SystemFont (_context), TypefaceStyle.Normal);

                // Data Binding
                if (Utils.GetLanguage ().Equals ("ar")) {
                    holder.txtBranchName.Text = item.BranchNameAR;
                    holder.txtAddress.Text = item.AddressAR;
                } else {
                    holder.txtBranchName.Text = item.BranchNameEN;
                    holder.txtAddress.Text = item.AddressEN;
                }
                phoneno = item.PhoneNo.ToString ();

                holder.lnrMap.Tag = holder;
                try {                
                    // The static map request places one red marker at the item's coordinates on a
                    // 400x250 image. Picasso shows noimage while loading and on failure.
                    Picasso.With(_context)
                        .Load ("https://maps.googleapis.com/maps/api/staticmap?size=400x250&markers=size:50x50%7Ccolor:red%7C" + item.Latitude + "," + item.Longitude)
                        .Error(Resource.Drawable.noimage)
                        .Placeholder(Resource.Drawable.noimage)
                        .Into(holder.imgMapView);
                } catch (Exception ex)
                {
                    Console.Error.WriteLine ("Error : ImageUrl::" + ex.Message);
                }
            } 
			catch(Exception ex) 
            {
				System.Console.WriteLine ("LocationAdapter->GetView" + ex.Message);
			}
			return view;
		}

        /// <summary>
        /// The sender is the lnrCall view, whose Id is the row position set in GetView. Nothing is
        /// shown while the activity is finishing, so no dialog is opened on a closing screen.
        /// </summary>
        protected void lnrCallClick (object sender, EventArgs e)
        {
            if (!_context.IsFinishing) {
                phoneno = _items[(sender as View).Id].PhoneNo.ToString ();

                AlertDialog.Builder builder = new AlertDialog.Builder (_context);
                builder.SetMessage(string.Format("{0} {1}", _context.Resources.GetString(Resource.String.itemtobaddailto), phoneno));
                builder.SetPositiveButton(_context.Resources.GetString(Resource.String.itemtobaddailto), delegate {});
                builder.SetNegativeButton(_context.Resources.GetString(Resource.String.cancel), delegate {});

                AlertDialog dialog = builder.Create();
                // Not cancelable, so the dialog closes only through its two buttons.
                dialog.SetCancelable(false);
                dialog.Show();

                // The buttons are fetched after Show because AlertDialog creates them when it is
                // shown. The Click handlers below replace the buttons' own listeners, so each
                // handler calls Dismiss itself.
                Button btnDial = dialog.GetButton((int)DialogButtonType.Positive);
                Button btnCancel = dialog.GetButton((int)DialogButtonType.Negative);  

                btnDial.Click += (sender1, args1) => {
                    dialog.Dismiss();

                    // ACTION_DIAL opens the dialer with the number filled in; it does not place
                    // the call.
                    var uri = global::Android.Net.Uri.Parse ("tel:" + phoneno);
                    var intent = new Intent (Intent.ActionDial, uri);
                    _context.StartActivity(intent);
                };

                btnCancel.Click += (sender2, e2) => {
                    dialog.Dismiss();
                };
            }
        }

        private class LocationViewHolder : Java.Lang.Object
        {
	        public TextView txtBranchName {get; set;}
	        public TextView txtAddress {get; set;}
	        public LinearLayout lnrMap {get; set;}
	        public LinearLayout lnrCall {get; set;}
	        public LinearLayout lnrMapView {get; set;}
            public ImageView imgMapView {get; set;}
		}

	}
}
