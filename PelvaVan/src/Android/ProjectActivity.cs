/*
 * Lists the projects of one donation type, read from the local store and fetched from the API when
 * the store is empty or after a country is chosen. OnCreate reads the donation type from the
 * "DonationId" extra and seeds the shared country ID. OnResume wires the handlers, hooks the badge
 * button and calls SetProjectList. Tapping the header opens CountryListDialog, and closing it runs
 * CountryDismissClick, which fetches again for the current country when the network is available.
 * Both load paths fill lstProject, which item taps index, and both switch between the list and an
 * empty-message block.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;

using AndroidHUD;
using Newtonsoft.Json;

namespace PelvaVan.Android
{
	[Activity (Label = "ProjectActivity",ScreenOrientation=ScreenOrientation.Portrait)]			
	public class ProjectActivity : Activity
	{
		ListView listProject;
		ImageView imgMenu;
		int _donationTypeID;
		List<PelvaVan.Core.Project> lstProject;

		ImageView imgDropDownArrow;
		LinearLayout lnrHeader;
		TextView txtHeader;
		CountryListDialog dialog;
		/// <summary>
		/// This flag stops the header from opening a second country dialog, and it is cleared on
		/// every resume.
		/// </summary>
		bool isDialogOpen;
		LinearLayout layEmpty;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			RequestWindowFeature (WindowFeatures.NoTitle);
			SetContentView (Resource.Layout.ProjectLayout);

			try
			{
				listProject=FindViewById<ListView>(Resource.Id.listProject);

				lnrHeader=FindViewById<LinearLayout>(Resource.Id.lnrHeader);
				txtHeader=FindViewById<TextView>(Resource.Id.txtHeader);
				imgDropDownArrow = FindViewById<ImageView>(Resource.Id.imgDropDownArrow);

				imgMenu = FindViewById<ImageView> (Resource.Id.imgMenu);
				imgMenu.SetImageResource (Resource.Drawable.icn_back);

				// The donation type defaults to 0 when the extra is missing.
				_donationTypeID=Intent.GetIntExtra("DonationId", 0);
				imgDropDownArrow.Visibility=ViewStates.Visible;

				// Core.Util.DefaultCountryId is shared state that both loaders overwrite from
				// Utils.GetCountry before each API request.
				PelvaVan.Core.Util.DefaultCountryId=Utils.GetCountry();
			}
			catch(Exception e)
			{
				System.Console.WriteLine ("ProjectActivity->OnCreate->"+e.Message);
			}
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			try
			{	
				isDialogOpen = false;
				imgMenu.Click += imgMenuClick;
				lnrHeader.Click+=lnrHeaderClick;
				listProject.ItemClick+=listProject_ItemClick;

				// The badge handler is removed before it is added, so repeated resumes do not
				// stack subscriptions; OnPause does not detach it.
				ImageButton ib = Utils.BadgeView (this);
				ib.Click-=NextToDonation;
				ib.Click+=NextToDonation;

				PelvaVan.Core.Country Country=PelvaVan.Core.SQLClient.Instance.GetCountryByCode(Core.Util.DefaultCountryId);
				txtHeader.Text=Resources.GetString(Resource.String.txtCountryBtn);
                txtHeader.SetTypeface(FontFactory.BoldSystemFont(this), TypefaceStyle.Normal);

				try
				{
					// SetProjectList is async void and returns at its first await, so this try
					// catches only errors thrown before that point; later errors are caught inside
					// the method.
					SetProjectList();
				}
				catch(Exception ex)
				{
					Console.Error.WriteLine("Ex::"+ex.Message);
				}
			}
			catch(Exception e)
			{
				System.Console.WriteLine ("ProjectActivity->OnResume->"+e.Message);
			}
		}

		public void SetBadge ()
		{
			try{
				ImageButton ib = Utils.BadgeView (this);
				ib.Click-=NextToDonation;
				ib.Click+=NextToDonation;
			}
			catch(Exception e)
			{
				System.Console.WriteLine ("ProjectActivity->SetBadge->"+e.Message);
			}
		}
				
		public void NextToDonation(object sender,EventArgs e)
		{
			try
			{
				this.StartActivity(typeof(DonationListActivity));
				Utils.EnterAnim(this);
			}
			catch(Exception ex)
			{
				System.Console.WriteLine ("ProjectActivity->NextToDonation->"+ex.Message);
			}
		}
		protected override void OnPause ()
		{
			base.OnPause ();

			try{
				imgMenu.Click-=imgMenuClick;
				lnrHeader.Click-=lnrHeaderClick;
				listProject.ItemClick-=listProject_ItemClick;
			}
			catch(Exception e)
			{
				System.Console.WriteLine ("ProjectActivity->OnPause->"+e.Message);
			}
		}

		public override void OnBackPressed ()
		{
			base.OnBackPressed ();
			try
			{
				// The shared Utils.IsProject flag is set before Finish, so it already holds when
				// control leaves this screen.
				Utils.IsProject = true;
				Finish ();
				Utils.ExitAnim (this);
			}
			catch (Exception ex) 
			{
				System.Console.WriteLine ("ProjectActivity->OnBackPressed->"+ex.Message);
			}
		}
		private void imgMenuClick(object sender,EventArgs e)
		{
			try
			{
				OnBackPressed ();
			}
			catch(Exception ex)
			{
				System.Console.WriteLine ("ProjectActivity->imgMenuClick->"+ex.Message);
			}
		}

		private void lnrHeaderClick(object sender, EventArgs e)
		{
			try
			{
				// When the flag is already set, it is cleared and the method calls itself, and
				// that call then opens a new dialog, so a tap always ends with a dialog shown.
				if(!isDialogOpen)
				{
					isDialogOpen = true;
					dialog = new CountryListDialog(this);
					dialog.SetCancelable(false);
					dialog.Show();

					//EVENT LISTNERS
					dialog.DismissEvent += (s, e1) => { 
						CountryDismissClick();
					};
				}
				else
				{
					isDialogOpen = false;
					lnrHeaderClick(null, null);
				}
			}
			catch (Exception ex) {
				System.Console.WriteLine ("ProjectActivity->lnrHeaderClick->" + ex.Message);
			}
		}

		/// <summary>
		/// The HUD uses a -1 timeout, so it stays up until it is dismissed after the await, or in
		/// the catch if the request throws.
		/// </summary>
		private async void CountryDismissClick()
		{
			try
			{
				txtHeader.Text=Resources.GetString(Resource.String.txtCountryBtn);

				if(Utils.IsNetworkAvailable)
				{
					AndHUD.Shared.Show (this,Resources.GetString(Resource.String.LoadingData),-1, MaskType.Black);
					// The country is read again after the dialog closes, so the request uses the
					// choice stored now and not the one from OnCreate.
					PelvaVan.Core.Util.DefaultCountryId=Utils.GetCountry();
					await PelvaVan.Core.APIClient.Instance.GetDonationItemsList(_donationTypeID,PelvaVan.Core.Util.DefaultCountryId);
					AndHUD.Shared.Dismiss ();
					
					// After the download, the list is read back from the local store instead of
					// from the API call's result.
					lstProject=PelvaVan.Core.SQLClient.Instance.GetProject(_donationTypeID);
					listProject.Adapter=new ProjectAdapter (this,lstProject);
					
					if(lstProject.Count==0)
					{
						listProject.Visibility=ViewStates.Gone;
						EmptyView();
					}
					else
					{
						listProject.Visibility=ViewStates.Visible;
						// A non-empty load removes the message block that an earlier empty load
						// added.
						FindViewById<LinearLayout> (Resource.Id.linearProject).RemoveView (layEmpty);
					}
				}
				else
				{
					Toast.MakeText(this,Resources.GetString(Resource.String.InterNetError),ToastLength.Short).Show();
				}
			}
			catch(Exception ee)
			{
				AndHUD.Shared.Dismiss ();
				Console.WriteLine("ProjectActivity->CountryDismissClick->"+ee.Message);
			}
		}

		private async void SetProjectList()
		{
			try
			{	
				// The API is called only when the store has no projects for this type; otherwise
				// cached rows are shown without a request. If the store is empty and the device is
				// offline, a toast appears and the empty message follows.
				if(PelvaVan.Core.SQLClient.Instance.GetProject(_donationTypeID).Count==0)
				{
					try
					{
						if(Utils.IsNetworkAvailable)
						{
							AndHUD.Shared.Show (this,Resources.GetString(Resource.String.LoadingData),-1, MaskType.Black);
							PelvaVan.Core.Util.DefaultCountryId=Utils.GetCountry();
							await PelvaVan.Core.APIClient.Instance.GetDonationItemsList(_donationTypeID,PelvaVan.Core.Util.DefaultCountryId);
							AndHUD.Shared.Dismiss ();
						}
						else
						{
							Toast.MakeText(this,Resources.GetString(Resource.String.InterNetError),ToastLength.Short).Show();
						}
					}
					catch(Exception e)
					{
						// The HUD is dismissed here as well, so a failed download does not leave
						// the screen masked.
						AndHUD.Shared.Dismiss ();
						Console.WriteLine(e.Message);
					}
				}

				lstProject=PelvaVan.Core.SQLClient.Instance.GetProject(_donationTypeID);

				listProject.Adapter=new ProjectAdapter (this,lstProject);

				if(lstProject.Count==0)
				{
					listProject.Visibility=ViewStates.Gone;
					EmptyView();
				}
				else
				{
					listProject.Visibility=ViewStates.Visible;
					FindViewById<LinearLayout> (Resource.Id.linearProject).RemoveView (layEmpty);
				}
			}
			catch(Exception ex)
			{
				Console.WriteLine("ProjectActivity->SetProjectList->"+ex.Message);
			}
		}
		
		/// <summary>
		/// Each call replaces the "no data" block in the container, so repeated empty loads show
		/// one message; a load with projects removes it.
		/// </summary>
		private void EmptyView()
		{
			try
			{
				TextView txtEmpty = new TextView (this);
				LinearLayout.LayoutParams layoutParams = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.WrapContent,LinearLayout.LayoutParams.WrapContent);
				layoutParams.Gravity = GravityFlags.Center;
				txtEmpty.LayoutParameters=layoutParams;
				txtEmpty.Text = Resources.GetString(Resource.String.NoData);
				txtEmpty.SetTypeface (FontFactory.SystemFont(this), TypefaceStyle.Normal);
				txtEmpty.Gravity = GravityFlags.Center;
				txtEmpty.SetTextColor (Resources.GetColor (Resource.Color.colorHint));
				// SetTextSize takes pixels here, so the size of 8 dp is converted first with
				// Utils.DpToPixels.
				txtEmpty.SetTextSize (ComplexUnitType.Px, Utils.DpToPixels (8));

				LinearLayout lay = new LinearLayout (this);
				layoutParams = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.MatchParent,LinearLayout.LayoutParams.MatchParent);
				lay.LayoutParameters = layoutParams;
				lay.SetGravity (GravityFlags.Center);
				lay.AddView (txtEmpty);

				LinearLayout card_li = FindViewById<LinearLayout> (Resource.Id.linearProject);
				card_li.RemoveView (layEmpty);
				// The assignment inside AddView keeps layEmpty pointing at the block now shown,
				// and that block is what the next call or a non-empty load removes.
				card_li.AddView (layEmpty = lay);
			}
			catch(Exception ex)
			{
				Console.WriteLine("ProjectActivity->EmptyView->"+ex.Message);
			}
		}

		private void listProject_ItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			try
			{
				Intent intent=new Intent(this,typeof(MediaDetailsActivity));
				// The whole project is serialized with Json.NET into a string extra named
				// "ProjectStr" for MediaDetailsActivity.
				intent.PutExtra("ProjectStr",JsonConvert.SerializeObject(lstProject[e.Position]));
				this.StartActivity(intent);
				Utils.EnterAnim(this);
			}
			catch(Exception ex)
			{
				Console.WriteLine("ProjectActivity->listProject_ItemClick->"+ex.Message);
			}
		}
	}
}
