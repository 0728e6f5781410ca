/*
 * Login screen that checks the entered credentials with the API and then routes the user on. Click
 * handlers are attached in OnResume and removed in OnPause, so they respond only while the screen
 * is in the foreground and are never attached twice. A successful login loads the local user
 * record, clears and reloads payment history, refreshes donation types and stores the login. It
 * then opens the main menu, or finishes back to its caller when started with a SelectType extra.
 * Skip clears the current user and opens the main menu.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using PelvaVan.Core;
using Android.Content.PM;
using System;
using AndroidHUD;
using Android.Locations;
using Android.Views;
using Android.Graphics;

namespace PelvaVan.Android
{
	[Activity (Label = "LoginActivity",ScreenOrientation = ScreenOrientation.Portrait)]			
	public class LoginActivity : Activity
	{
		Button btnLogin,btnSkip;
		EditText edtUsername, edtPassword;
		TextView txtCreateAccount;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			RequestWindowFeature (WindowFeatures.NoTitle);
			SetContentView (Resource.Layout.Login);

			try 
			{
				/*---Edit Text---*/
				edtUsername = FindViewById<EditText>(Resource.Id.edt_username);
				edtPassword = FindViewById<EditText>(Resource.Id.edt_password);

				/*---Text View---*/
				btnLogin = FindViewById<Button> (Resource.Id.btn_submit);
				txtCreateAccount = FindViewById<TextView> (Resource.Id.txt_createaccount);
				btnSkip = FindViewById<Button>(Resource.Id.btn_skip);

				/*---Set Helvetica NeueLight Font---*/
				edtUsername.SetTypeface(FontFactory.HelveticaNeueFont (this), TypefaceStyle.Normal);
				edtPassword.SetTypeface(FontFactory.HelveticaNeueFont (this), TypefaceStyle.Normal);
				btnLogin.SetTypeface(FontFactory.BoldSystemFont (this), TypefaceStyle.Normal);

				btnSkip.SetTypeface(FontFactory.BoldSystemFont (this), TypefaceStyle.Normal);

				// The two strings are joined, and Utils.SetBoldText is given the doyounot part as
				// the text to emphasise.
				string strDoyounot = Resources.GetString (Resource.String.doyounot);
				string strHave = Resources.GetString(Resource.String.have);
				string strText = string.Format("{0} {1}", strHave, strDoyounot);
					
				txtCreateAccount.TextFormatted = Utils.SetBoldText (strText, strDoyounot);
			}
			catch(Exception ex)
			{
				System.Console.WriteLine ("LoginActivity->OnCreate->" + ex.Message);
			}
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			try 
			{
				btnLogin.Click +=btnLoginClick;
				txtCreateAccount.Click +=txtCreateAccountClick;
				btnSkip.Click +=btnSkipClick;
			}
			catch(Exception ex)
			{
				System.Console.WriteLine ("LoginActivity->OnResume->" + ex.Message);
			}
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			try 
			{
				btnLogin.Click -=btnLoginClick;
				txtCreateAccount.Click -=txtCreateAccountClick;
				btnSkip.Click -=btnSkipClick;
			}
			catch(Exception ex)
			{
				System.Console.WriteLine ("LoginActivity->OnPause->" + ex.Message);
			}
		}

		private async void btnLoginClick (object sender, EventArgs e)
		{
			try 
			{
                // Empty fields are rejected before any network check; text made only of spaces
                // still passes this test.
                if(edtUsername.Text == string.Empty || edtPassword.Text == string.Empty)
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.usernameandpassworddon), ToastLength.Short).Show();
                    return;
                }

				if(Utils.IsNetworkAvailable)
				{
					AndHUD.Shared.Show(this, Resources.GetString(Resource.String.loggingin), maskType: MaskType.Black);
					// The username is trimmed for the request, while the password is sent exactly
					// as typed.
					bool _isLoggedIn = await APIClient.Instance.Login(edtUsername.Text.Trim(),edtPassword.Text);
					if(_isLoggedIn)
					{
                        // _user.UserID is read below, so if no local record is found the exception
                        // goes to the catch, which dismisses the HUD.
                        User _user = SQLClient.Instance.GetUserByEmail(edtUsername.Text.Trim());

                        // Local payment history is cleared before the download, so only records
                        // fetched for this user remain.
                        SQLClient.Instance.DeleteAllPaymentHistory();
                        await APIClient.Instance.GetDonationType();
						await APIClient.Instance.GetAllPaymentHistory(_user.UserID);
                        
						// The trimmed username is stored, the same value used for lookup above.
						Utils.SetLogin(edtUsername.Text.Trim(),true);
						// Clears the stored FB access token so the saved session reflects this
						// username and password login.
						Utils.SetFBAccessToken(string.Empty);
                        Core.Util.CurrentUser = _user;

                        // Without a SelectType extra the main menu is opened. With one, Finish
                        // returns to the activity that started this screen.
                        if(string.IsNullOrEmpty(Intent.GetStringExtra("SelectType")))
                        {
						    StartActivity(typeof(MainMenuActivity));
                            Utils.EnterAnim (this);
                        }
                        else
                        {
                            Finish();
                        }
						
						_isLoggedIn = false;
						AndHUD.Shared.Dismiss ();
					}
					else
					{
						AndHUD.Shared.Dismiss ();
						Toast.MakeText(this, Resources.GetString(Resource.String.incorrect_username_or_password), ToastLength.Short).Show();
					}
				}
				else
				{
					Toast.MakeText(this, Resources.GetString(Resource.String.noInternetConnection), ToastLength.Short).Show();
				}
			}
			catch(Exception ex)
			{
				// Dismissing here covers failures after the HUD was shown, such as an API call
				// that throws.
				AndHUD.Shared.Dismiss ();
				System.Console.WriteLine ("Login Error : " + ex.Message);
			}
		}

		private void txtCreateAccountClick(object sender, EventArgs e)
		{
			try 
			{
				StartActivity(typeof(CreateAccountActivity));
				Utils.EnterAnim (this);
			}
			catch(Exception ex)
			{
				System.Console.WriteLine ("LoginActivity->txtCreateAccountClick->" + ex.Message);
			}
		}

		private void btnSkipClick(object sender, EventArgs e)
		{
			try {
			    Core.Util.CurrentUser = null;
                StartActivity(typeof(MainMenuActivity));
                Utils.EnterAnim(this);
			}
			catch(Exception ex)
			{
				System.Console.WriteLine ("LoginActivity->btnSkipClick->" + ex.Message);
			}
		}
	}
}
