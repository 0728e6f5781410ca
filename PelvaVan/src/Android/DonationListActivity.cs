/*
 * Shows the donation cart stored in the local database, its total and a pay button. OnResume reads
 * the checkout projects, binds them through DonationListAdapter and sums their amounts. When the
 * adapter deletes a row it raises its static reload event, and ReloadData rebuilds the list and
 * total from the database. Pay opens the payment screen with the cart serialized as JSON when a
 * user is logged in, or the login screen marked for payment otherwise. An empty cart hides the
 * list, disables pay and shows a centered message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using PelvaVan.Core;
using Newtonsoft.Json;
using Xamarin.Auth;

namespace PelvaVan.Android
{
	[Activity(Label = "DonationListActivity", ScreenOrientation = ScreenOrientation.Portrait)]			
	public class DonationListActivity : Activity
	{
		ListView lstDonation;
		ImageView imgMenu;
		TextView txtAmount;		
		Button btnPay;
		/// <summary>
		/// Cart rows loaded by SetDonationList; null until the first resume and not updated by
		/// ReloadData.
		/// </summary>
		List<CartProject> lstProject;
		/// <summary>
		/// Message view added by EmptyView; it is removed from the layout whenever the cart has
		/// items.
		/// </summary>
		TextView txtEmptyList;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			RequestWindowFeature (WindowFeatures.NoTitle);
			SetContentView (Resource.Layout.DonationList);

			try 
			{
				lstDonation = FindViewById<ListView>(Resource.Id.lstDonation);
				txtAmount = FindViewById<TextView>(Resource.Id.txtAmount);
				btnPay = FindViewById<Button>(Resource.Id.btnPay);

				TextView txtTitle = FindViewById<TextView>(Resource.Id.txtTitle);
				imgMenu = FindViewById<ImageView>(Resource.Id.imgMenu);

				imgMenu.SetImageResource(Resource.Drawable.back_btn);
				txtTitle.Text = this.Resources.GetString(Resource.String.donationListTitle);

				// The title, the total label and the pay button share the bold system font.
				txtTitle.SetTypeface(FontFactory.BoldSystemFont (this), TypefaceStyle.Normal);
				FindViewById<TextView>(Resource.Id.lblTotal).SetTypeface(FontFactory.BoldSystemFont (this), TypefaceStyle.Normal);
				btnPay.SetTypeface(FontFactory.BoldSystemFont (this), TypefaceStyle.Normal);

				// Subscribes to the adapter's static event; OnDestroy removes the subscription, so
				// only live screens reload.
				DonationListAdapter.TableReloadEvent += ReloadData;

				// For Arabic the total label sits on the right and the amount on the left; other
				// languages mirror this.
				if(Utils.GetLanguage().Equals("ar"))
				{
					RelativeLayout.LayoutParams paramsLine = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.WrapContent,RelativeLayout.LayoutParams.WrapContent);
					paramsLine.AddRule(LayoutRules.AlignParentRight);
					paramsLine.AddRule(LayoutRules.CenterVertical);
					FindViewById<TextView> (Resource.Id.lblTotal).LayoutParameters = paramsLine;

					RelativeLayout.LayoutParams paramsAmount = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.WrapContent,RelativeLayout.LayoutParams.WrapContent);
					paramsAmount.AddRule(LayoutRules.AlignParentLeft);
					paramsAmount.AddRule(LayoutRules.CenterVertical);
					txtAmount.LayoutParameters = paramsAmount;
				}
				else
				{
					RelativeLayout.LayoutParams paramsLine = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.WrapContent,RelativeLayout.LayoutParams.WrapContent);
					paramsLine.AddRule(LayoutRules.AlignParentLeft);
					paramsLine.AddRule(LayoutRules.CenterVertical);
					FindViewById<TextView> (Resource.Id.lblTotal).LayoutParameters = paramsLine;

					RelativeLayout.LayoutParams paramsAmount = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.WrapContent,RelativeLayout.LayoutParams.WrapContent);
					paramsAmount.AddRule(LayoutRules.AlignParentRight);
					paramsAmount.AddRule(LayoutRules.CenterVertical);
					txtAmount.LayoutParameters = paramsAmount;
				}
			}		
			catch (System.Exception ex) 
			{
				// Setup errors are written to the console and the activity stays open.
				System.Console.WriteLine ("DonationListActivity->OnCreate->"  + ex.Message);
			}
		}

		protected override void OnResume()
		{
			base.OnResume ();
			try
			{
				// Click handlers are added here and removed in OnPause, so repeated resumes do not
				// stack handlers.
				imgMenu.Click += imgMenuClick;
				btnPay.Click += btnPayClick;

				Utils.SelectBadgeView(this);

				// The cart is re-read on every resume, so changes made on other screens show up on
				// return.
				SetDonationList ();

				if(lstProject != null)
				{
					// The total is the plain sum of item amounts, e.g. 10 and 50 give 60,
					// formatted with ToString and followed by the currency string from resources.
					double amount = lstProject.Sum (x => x.Amount);

					string strAmount = amount.ToString ();
					string strAmountWithAED = string .Format("{0} {1}",strAmount,this.Resources.GetString(Resource.String.txtAED));
					txtAmount.TextFormatted = Utils.SetBoldTextIncreseSize(strAmount,strAmountWithAED,1.5f,this);
				}
			}
			catch(System.Exception ex)
			{
				System.Console.WriteLine ("DonationListActivity->OnResume->"  + ex.Message);
			}
		}

		protected override void OnPause()
		{
			base.OnPause ();
			try 
			{
				imgMenu.Click -= imgMenuClick;
				btnPay.Click -= btnPayClick;
			}
			catch(System.Exception ex) 
			{
				System.Console.WriteLine ("DonationListActivity->OnPause->"  + ex.Message);
			}
		}

		protected override void OnDestroy()
		{
			base.OnDestroy ();
			try 
			{
				DonationListAdapter.TableReloadEvent -= ReloadData;
			}
			catch(System.Exception ex) 
			{
				System.Console.WriteLine ("DonationListActivity->OnDestroy->"  + ex.Message);
			}
		}

		public override void OnBackPressed ()
		{
			base.OnBackPressed ();
			try 
			{
				Finish ();
				Utils.ExitAnim(this);
			}
			catch(System.Exception ex) 
			{
				System.Console.WriteLine ("DonationListActivity->OnBackPressed->" + ex.Message);
			}
		}

		void imgMenuClick (object sender, System.EventArgs e)
		{
			try 
			{
				// The back icon behaves like the hardware back key.
				OnBackPressed ();
			}
			catch(System.Exception ex) 
			{
				System.Console.WriteLine ("DonationListActivity->imgMenuClick->"  + ex.Message);
			}
		}

		void btnPayClick (object sender, System.EventArgs e)
		{
			try 
			{
				// A logged-in user goes straight to payment; the intent carries the checkout list,
				// freshly read from the database, as JSON under DonationList.
				if (Util.CurrentUser != null) 
				{
					Intent intent = new Intent (this, typeof(ePayActivity));
					intent.PutExtra ("DonationList", JsonConvert.SerializeObject (SQLClient.Instance.GetAllProjectIsCheckout ()));
					StartActivity (intent);
					Utils.EnterAnim(this);
				} 
				else 
				{
					// Otherwise login is opened with SelectType set to ePay, both in Utils and in
					// the intent extra.
					Util.CurrentUser = null;
					Utils.SelectType = "ePay";

					Intent intent = new Intent (this, typeof(LoginActivity));
					intent.PutExtra ("SelectType", "ePay");
					StartActivity (intent);	
				}
			}
			catch(System.Exception ex) 
			{
				System.Console.WriteLine ("DonationListActivity->btnPayClick->"  + ex.Message);
			}
		}

		private void SetDonationList()
		{
			try 
			{
				// The adapter is replaced rather than updated, so the list mirrors the database at
				// the time of the call.
				lstProject = SQLClient.Instance.GetAllProjectIsCheckout ();
				lstDonation.Adapter = new DonationListAdapter(this, lstProject);

				// An empty cart disables pay and shows the message; a non-empty cart removes any
				// message left from an earlier empty state.
				if(lstProject.Count == 0)
				{
					btnPay.Enabled = false;
					lstDonation.Visibility = ViewStates.Gone;
					EmptyView();
				}
				else
				{
					btnPay.Enabled = true;
					lstDonation.Visibility = ViewStates.Visible;
					FindViewById<RelativeLayout>(Resource.Id.rltProject).RemoveView(txtEmptyList);
				}
			}
			catch(System.Exception ex) {
				System.Console.WriteLine ("DonationListActivity->SetDonationList->"  + ex.Message);
			}
		}

		public void ReloadData()
		{
			try
			{
				// Loads into a local list; unlike SetDonationList, it leaves the lstProject field
				// as it was.
				List<CartProject> lstProject = SQLClient.Instance.GetAllProjectIsCheckout ();
				lstDonation.Adapter = new DonationListAdapter(this, lstProject);					
				// The badge view is refreshed along with the list.
				Utils.SelectBadgeView(this);

				// The total is recomputed here as well; an empty cart sums to 0.
				double amount = lstProject.Sum (x => x.Amount);

				string strAmount = amount.ToString ();
				string strAmountWithAED = string .Format("{0} {1}",strAmount,this.Resources.GetString(Resource.String.txtAED));
				txtAmount.TextFormatted = Utils.SetBoldTextIncreseSize(strAmount,strAmountWithAED,1.5f,this);

				if(lstProject.Count == 0)
				{
					if(btnPay != null)
						btnPay.Enabled = false;

					EmptyView();

					lstDonation.Visibility = ViewStates.Gone;
				}
				else
				{
					if(btnPay != null)
						btnPay.Enabled = true;

					lstDonation.Visibility = ViewStates.Visible;
					FindViewById<RelativeLayout>(Resource.Id.rltProject).RemoveView(txtEmptyList);
				}
			}
			catch(System.Exception ex) 
			{
				System.Console.WriteLine ("DonationListActivity->ReloadData->"  + ex.Message);
			}
		}

		/// <summary>
		/// Replaces the message view on each call, so repeated empty reloads show one message; a
		/// reload with items removes it.
		/// </summary>
		private void EmptyView()
		{
			try
			{
				RelativeLayout rltLayout = FindViewById<RelativeLayout>(Resource.Id.rltProject);
				rltLayout.RemoveView(txtEmptyList);
				txtEmptyList = new TextView(this);
				RelativeLayout.LayoutParams paramsLine = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.WrapContent,RelativeLayout.LayoutParams.WrapContent);
				paramsLine.AddRule(LayoutRules.CenterInParent);
				txtEmptyList.LayoutParameters = paramsLine;
				txtEmptyList.Text = this.Resources.GetString(Resource.String.emptyMessage);
				txtEmptyList.SetTypeface(FontFactory.SystemFont (this), TypefaceStyle.Normal);
				txtEmptyList.SetTextColor(this.Resources.GetColor(Resource.Color.text_tab_color));
				// The dp conversion result is in pixels, so it is set as a pixel size.
				txtEmptyList.SetTextSize (global::Android.Util.ComplexUnitType.Px, Utils.DpToPixels (8));
				rltLayout.AddView(txtEmptyList);
			}
			catch(System.Exception ex) 
			{
				System.Console.WriteLine ("DonationListActivity->EmptyView->"  + ex.Message);
			}
		}
	}
}
