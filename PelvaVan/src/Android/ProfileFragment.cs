/*
 * Shows the signed-in user's profile in five text fields that can be switched between read-only
 * and editable, and can link a Facebook login. OnCreateView fills the fields from
 * Core.Util.CurrentUser and takes the edit, cancel and menu controls from the host Activity's
 * toolbar. OnResume attaches the click handlers and OnPause detaches them. Pressing edit enables
 * the fields and locks the drawer; pressing it again calls UpdateProfile, which posts the fields
 * and then returns them to read-only. The toggle starts an OAuth2 login whose LoginComplete
 * callback stores the token and sets the toggle on the UI thread.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using Xamarin.Auth;
using Newtonsoft.Json.Linq;
using AndroidHUD;
using System.Threading.Tasks;

namespace PelvaVan.Android
{
	public class ProfileFragment : global::Android.Support.V4.App.Fragment
	{
		ImageView imgMenu;
		TextView txtEdit;
		TextView txtCancel;

		EditText edtUserName;
		EditText edtEmail;
		EditText edtFirstName;
		EditText edtLastName;
		EditText edtMobileNumber;

		ToggleButton togFB;

		/// <summary>
		/// Captured when the fragment is built, so construction must happen on a thread with a
		/// synchronization context, the UI thread; FromCurrentSynchronizationContext throws
		/// otherwise. LoginComplete uses it to touch views.
		/// </summary>
		private readonly TaskScheduler uiScheduler 
		= TaskScheduler.FromCurrentSynchronizationContext();

		/// <summary>
		/// Read from Utils on view creation, replaced by a successful login, and cleared when the
		/// toggle is switched off.
		/// </summary>
		string accessToken = string.Empty;

		public ProfileFragment ()
		{
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = LayoutInflater.From (Activity).Inflate (Resource.Layout.ProfileLayout, null);

			try {
				edtUserName = view.FindViewById<EditText> (Resource.Id.edtUserName);
				edtEmail = view.FindViewById<EditText> (Resource.Id.edtEmail);
				edtFirstName = view.FindViewById<EditText> (Resource.Id.edtFirstName);
				edtLastName = view.FindViewById<EditText> (Resource.Id.edtLastName);
				edtMobileNumber = view.FindViewById<EditText> (Resource.Id.edtMobileNumber);
				togFB = view.FindViewById<ToggleButton> (Resource.Id.togFB);

				// These controls belong to the host Activity's layout, not this fragment's view,
				// so they are looked up on Activity.
				txtEdit = Activity.FindViewById<TextView> (Resource.Id.txtEdit);
				txtCancel = Activity.FindViewById<TextView> (Resource.Id.txtLeft);
				imgMenu = Activity.FindViewById<ImageView> (Resource.Id.imgMenu);

				ImageButton imgSearch = Activity.FindViewById<ImageButton> (Resource.Id.imgSearch);
				imgSearch.Visibility = ViewStates.Gone;

				TextView txtHeader = Activity.FindViewById<TextView> (Resource.Id.txtHeader);
				txtHeader.Visibility = ViewStates.Gone;

				ImageView imgDonation = Activity.FindViewById<ImageView> (Resource.Id.imgDonation);
				imgDonation.Visibility = ViewStates.Gone;

				txtEdit.Visibility = ViewStates.Visible;

				accessToken = Utils.GetFBAccessToken ();

				if (Core.Util.CurrentUser != null) {
					edtUserName.Text = Core.Util.CurrentUser.UserName;
					edtEmail.Text = Core.Util.CurrentUser.Email;
					edtFirstName.Text = Core.Util.CurrentUser.FirstName;
					edtLastName.Text = Core.Util.CurrentUser.LastName;
					// MobileNumber is converted with ToString, so the field shows its default text
					// form.
					edtMobileNumber.Text = Core.Util.CurrentUser.MobileNumber.ToString ();
				}
			} catch (Exception ex) {
				System.Console.WriteLine ("ProfileFragment->OnCreateView" + ex.Message);
			}

			return view;
		}

		public override void OnResume ()
		{
			base.OnResume ();

			try {
				// Handlers are attached here and removed in OnPause, so each resume leaves exactly
				// one subscription on each control.
				txtEdit.Click += txtEdit_Click;
				txtCancel.Click += txtCancel_Click;
				togFB.Click += togFB_Click;

				ImageButton imgSearch = Activity.FindViewById<ImageButton> (Resource.Id.imgSearch);
				imgSearch.Visibility = ViewStates.Gone;

				TextView txtHeader = Activity.FindViewById<TextView> (Resource.Id.txtHeader);
				txtHeader.Visibility = ViewStates.Gone;
			} catch (Exception ex) {
				System.Console.WriteLine ("ProfileFragment->OnResume" + ex.Message);
			}
		}



		public override void OnPause ()
		{
			base.OnPause ();

			try {
				txtEdit.Click -= txtEdit_Click;
				txtCancel.Click -= txtCancel_Click;
				togFB.Click -= togFB_Click;
			} catch (Exception ex) {
				System.Console.WriteLine ("ProfileFragment->OnPause" + ex.Message);
			}
		}

		/// <summary>
		/// The Enabled state of edtUserName acts as the mode flag: enabled means the button reads
		/// Save and a click saves; disabled means it reads Edit and a click opens editing.
		/// </summary>
		private async void txtEdit_Click (object sender, EventArgs e)
		{
			try {
				if (edtUserName.Enabled) {
					// The fields return to read-only after the await whether the update succeeded
					// or not; UpdateProfile has already restored their text on failure.
					await UpdateProfile ();

					edtUserName.Enabled = false;
					edtEmail.Enabled = false;
					edtFirstName.Enabled = false;
					edtLastName.Enabled = false;
					edtMobileNumber.Enabled = false;

					edtUserName.SetTextColor (Resources.GetColor (Resource.Color.textGray));
					edtEmail.SetTextColor (Resources.GetColor (Resource.Color.textGray));
					edtFirstName.SetTextColor (Resources.GetColor (Resource.Color.textGray));
					edtLastName.SetTextColor (Resources.GetColor (Resource.Color.textGray));
					edtMobileNumber.SetTextColor (Resources.GetColor (Resource.Color.textGray));

					txtEdit.Text = Resources.GetString (Resource.String.btn_edit);

					TextView txtCancel = Activity.FindViewById<TextView> (Resource.Id.txtLeft);
					txtCancel.Visibility = ViewStates.Gone;

					imgMenu.Visibility = ViewStates.Visible;

					// Unlocking the drawer undoes the LockModeLockedClosed set when editing began.
					Activity.FindViewById<DrawerLayout> (Resource.Id.drawer_layout).SetDrawerLockMode (DrawerLayout.LockModeUnlocked);
				} else {
					imgMenu.Visibility = ViewStates.Gone;

					// While editing, the menu icon is hidden and the drawer is locked closed, so
					// the user can only leave through Save or Cancel.
					Activity.FindViewById<DrawerLayout> (Resource.Id.drawer_layout).SetDrawerLockMode (DrawerLayout.LockModeLockedClosed);

					txtCancel.Visibility = ViewStates.Visible;

					edtUserName.Enabled = true;
					edtEmail.Enabled = true;
					edtFirstName.Enabled = true;
					edtLastName.Enabled = true;
					edtMobileNumber.Enabled = true;

					edtUserName.SetTextColor (Resources.GetColor (Resource.Color.textOrange));
					edtEmail.SetTextColor (Resources.GetColor (Resource.Color.textOrange));
					edtFirstName.SetTextColor (Resources.GetColor (Resource.Color.textOrange));
					edtLastName.SetTextColor (Resources.GetColor (Resource.Color.textOrange));
					edtMobileNumber.SetTextColor (Resources.GetColor (Resource.Color.textOrange));

					txtEdit.Text = Resources.GetString (Resource.String.btn_save);
				}
			} catch (Exception ex) {
				Console.WriteLine ("ProfileFragment->txtEdit_Click" + ex.Message);
			}
		}

		/// <summary>
		/// Ends edit mode the same way a save does but without posting anything; the text typed
		/// into the fields stays as it is.
		/// </summary>
		private void txtCancel_Click (object sender, EventArgs e)
		{
			try {
				edtUserName.Enabled = false;
				edtEmail.Enabled = false;
				edtFirstName.Enabled = false;
				edtLastName.Enabled = false;
				edtMobileNumber.Enabled = false;

				edtUserName.SetTextColor (Resources.GetColor (Resource.Color.textGray));
				edtEmail.SetTextColor (Resources.GetColor (Resource.Color.textGray));
				edtFirstName.SetTextColor (Resources.GetColor (Resource.Color.textGray));
				edtLastName.SetTextColor (Resources.GetColor (Resource.Color.textGray));
				edtMobileNumber.SetTextColor (Resources.GetColor (Resource.Color.textGray));

				txtEdit.Text = Resources.GetString (Resource.String.btn_edit);

				TextView txtCancel = Activity.FindViewById<TextView> (Resource.Id.txtLeft);
				txtCancel.Visibility = ViewStates.Gone;

				imgMenu.Visibility = ViewStates.Visible;

				Activity.FindViewById<DrawerLayout> (Resource.Id.drawer_layout).SetDrawerLockMode (DrawerLayout.LockModeUnlocked);
			} catch (Exception ex) {
				Console.WriteLine ("ProfileFragment->txtCancel_Click" + ex.Message);
			}
		}

		private void togFB_Click (object sender, EventArgs e)
		{
			try {
				// Checked here is the state after the tap. The toggle is turned off again at once
				// and only LoginComplete turns it on, after a login that returns a token.
				if (togFB.Checked) {
					LoginToFacebook (true);
					togFB.Checked = false;
				} else {
					// Switching off clears only this in-memory token.
					accessToken = string.Empty;                
				}
			} catch (Exception ex) {
				Console.WriteLine ("ProfileFragment->togFB_Click" + ex.Message);
			}
		}

		/// <summary>
		/// Runs only with a network available; otherwise it shows a toast. The HUD shown before the
		/// API call is dismissed once the response arrives, and again in the catch so an exception
		/// does not leave it on screen.
		/// </summary>
		private async Task UpdateProfile(){
			try {
				if (Utils.IsNetworkAvailable) {
					AndHUD.Shared.Show (Activity, "Update Profile...", maskType: MaskType.Black);

					JObject updateParam = new JObject ();
					// DonorInfoID and UserID come from the stored current user; the other values
					// are the current field text.
					updateParam.Add ("DonorInfoID", Core.Util.CurrentUser.DonorInfoID);
					updateParam.Add ("Email", edtEmail.Text);
					updateParam.Add ("FirstName", edtFirstName.Text);
					updateParam.Add ("LastName", edtLastName.Text);
					updateParam.Add ("MobileNumber", edtMobileNumber.Text);
					updateParam.Add ("UserID", Core.Util.CurrentUser.UserID);
					updateParam.Add ("UserName", edtUserName.Text);

					var response = await Core.APIClient.Instance.UpdateUserProfile (updateParam);

					AndHUD.Shared.Dismiss ();

					// Success requires a non-null response whose Status equals Success, compared
					// case-insensitively; a null Status counts as failure.
					if (response != null && response.Status != null && response.Status.Equals ("Success", StringComparison.InvariantCultureIgnoreCase)) {
						// The current user is reloaded from the local database, looked up with the
						// text of the user name field.
						Core.Util.CurrentUser = Core.SQLClient.Instance.GetUserByEmail (edtUserName.Text);

						AndHUD.Shared.ShowSuccessWithStatus (Activity, response.Message, MaskType.Clear, TimeSpan.FromSeconds (3));
					} else {
						// On a failed update, or no answer, the fields are refilled from the
						// unchanged current user.
						edtUserName.Text = Core.Util.CurrentUser.UserName;
						edtEmail.Text = Core.Util.CurrentUser.Email;
						edtFirstName.Text = Core.Util.CurrentUser.FirstName;
						edtLastName.Text = Core.Util.CurrentUser.LastName;
						edtMobileNumber.Text = Core.Util.CurrentUser.MobileNumber.ToString ();

						Toast.MakeText (Activity, Resources.GetString (Resource.String.msg_update_profile_not_success), ToastLength.Short).Show ();
					}
				} else {
					Toast.MakeText (Activity, Resources.GetString (Resource.String.net_not_enable), ToastLength.Short).Show ();
				}
			} catch (Exception ex) {
				Console.Error.WriteLine ("ProfileFragment->UpdateProfile" + ex.Message);
				AndHUD.Shared.Dismiss ();
			}
		}

		private void LoginToFacebook (bool allowCancel)
		{
			try {
				// The authenticator opens its own login UI through the intent from GetUI; the
				// result arrives in LoginComplete through Completed.
				var auth = new OAuth2Authenticator("YOUR_FACEBOOK_APP_ID", string.Empty, new Uri ("https://m.facebook.com/dialog/oauth/"), new Uri ("http://www.facebook.com/connect/login_success.html"));
				auth.AllowCancel = allowCancel;
				auth.Completed += LoginComplete;

				var intent = auth.GetUI (Activity);

				StartActivity (intent);
			} catch (Exception ex) {
				System.Console.Error.WriteLine ("ProfileFragment->LoginToFacebook" + ex.Message);
			}
		}

		//use this for Android or iOS-- it's called when authentication completes (or is cancelled)
		public void LoginComplete (object sender, AuthenticatorCompletedEventArgs e)
		{
			try {
				// A cancelled or failed login returns here, leaving the toggle off as togFB_Click
				// left it.
				if (!e.IsAuthenticated) {
					System.Console.WriteLine ("Not Authorised");
					return;
				}

				accessToken = e.Account.Properties["access_token"].ToString ();
				var expiresIn = Convert.ToDouble (e.Account.Properties["expires_in"]);

				// expires_in is a count of seconds from now; for example 3600 gives a time one
				// hour after the login.
				var expiryDate = DateTime.Now + TimeSpan.FromSeconds (expiresIn);

				//since I just need basic info on user, no special authentication needed
				var request = new OAuth2Request ("GET", new Uri ("https://graph.facebook.com/me"), null, e.Account);

				// The continuation runs on uiScheduler so it can change togFB. A faulted or
				// cancelled request only logs and leaves the toggle as it was.
				request.GetResponseAsync ().ContinueWith (t => {
					if (t.IsFaulted) {
						System.Console.WriteLine ("Error: " + t.Exception.InnerException.Message);
					} else if (t.IsCanceled) {
						System.Console.WriteLine ("Canceled");
					} else {
						var profile = JToken.Parse (t.Result.GetResponseText ());

						System.Console.WriteLine ("Logged in as " + profile["name"]);

						// JToken.ToString on a string value includes its surrounding quotes, and
						// Replace removes them.
						var id = profile["id"].ToString ().Replace ("\"", string.Empty);

						if (string.IsNullOrWhiteSpace (accessToken)) {
							togFB.Checked = false;
						} else {
							togFB.Checked = true;
						}

						// The token is saved through Utils, the same store OnCreateView reads it
						// from.
						Utils.SetFBAccessToken (accessToken);
					}
				}, uiScheduler);
			} catch (Exception ex) {
				System.Console.Error.WriteLine ("ProfileFragment->LoginComplete" + ex.Message);
			}
		}
	}

}
