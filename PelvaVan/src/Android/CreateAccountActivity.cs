/*
 * A portrait sign-up screen that collects first name, last name, email, username, mobile and
 * password and registers the user through APIClient.CreateUser. OnCreate binds the views and sets
 * fonts, OnResume attaches the three button handlers and OnPause detaches them, so each button has
 * one handler only while the screen is in front. On a "Success" status the username is stored as
 * logged in, the current user is loaded from the local SQL store, donation types and payment
 * history are fetched, and the main menu opens. Skip opens the main menu with no current user, and
 * back closes this screen with an exit animation.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;

using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Newtonsoft.Json.Linq;
using PelvaVan.Core;
using Android.Support.V4.App;
using Android.Views.InputMethods;

namespace PelvaVan.Android
{
    [Activity(Label = "CreateAccountActivity",ScreenOrientation=ScreenOrientation.Portrait)]
    public class CreateAccountActivity : Activity
    {
        /// <summary>
        /// Filled in OnCreate; if a lookup or font call there throws, the fields after it stay
        /// null, and the handler wiring in OnResume then fails into its catch.
        /// </summary>
        private Button btnCreateAccount, btnBackToLogin, btnSkip;
        private EditText edtFirstName, edtLastName, edtEmail, edtUsername, edtMobile, edtPassword;
        public CreateAccountActivity() { }
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Android requires window features to be requested before SetContentView adds content,
            // so this order must stay.
            RequestWindowFeature(WindowFeatures.NoTitle);//remove application top title bar.
            SetContentView(Resource.Layout.CreateAccount);//set native layout

            try
            {
                // find contorl by id.

                edtFirstName = FindViewById<EditText>(Resource.Id.edtFirstName);
                edtLastName = FindViewById<EditText>(Resource.Id.edtLastName);
                edtEmail = FindViewById<EditText>(Resource.Id.edtEmail);
                edtUsername = FindViewById<EditText>(Resource.Id.edtUsername);
                edtMobile = FindViewById<EditText>(Resource.Id.edtMobile);
                edtPassword = FindViewById<EditText>(Resource.Id.edtPassword);
                btnCreateAccount = FindViewById<Button>(Resource.Id.btnCreateAccount);
                btnBackToLogin = FindViewById<Button>(Resource.Id.btnBackToLogin);
                btnSkip = FindViewById<Button>(Resource.Id.btnSkip);

                // The two name fields use SystemFont and the other four inputs use
                // HelveticaNeueFont.
                edtFirstName.SetTypeface(FontFactory.SystemFont(this), TypefaceStyle.Normal);
                edtLastName.SetTypeface(FontFactory.SystemFont(this), TypefaceStyle.Normal);
                edtEmail.SetTypeface(FontFactory.HelveticaNeueFont(this), TypefaceStyle.Normal);
                edtUsername.SetTypeface(FontFactory.HelveticaNeueFont(this), TypefaceStyle.Normal);
                edtMobile.SetTypeface(FontFactory.HelveticaNeueFont(this), TypefaceStyle.Normal);
                edtPassword.SetTypeface(FontFactory.HelveticaNeueFont(this), TypefaceStyle.Normal);


                btnCreateAccount.SetTypeface(FontFactory.BoldSystemFont(this), TypefaceStyle.Normal);
                btnBackToLogin.SetTypeface(FontFactory.BoldSystemFont(this), TypefaceStyle.Normal);
                btnSkip.SetTypeface(FontFactory.BoldSystemFont(this), TypefaceStyle.Normal);

            }
            catch (Exception ex)
            {
                System.Console.WriteLine("CreateAccountActivity->OnCreate->" + ex.Message);

            }

        }
        protected override void OnResume()
        {
            base.OnResume();
            try
            {
                // Subscribing on resume and removing on pause keeps each button at exactly one
                // handler across repeated pause/resume cycles.
                btnCreateAccount.Click += btnCreateAccountClick;
                btnBackToLogin.Click += btnBackToLoginClick;
                btnSkip.Click += btnSkipClick;


            }
            catch (Exception ex)
            {
                System.Console.WriteLine("CreateAccountActivity->OnResume->" + ex.Message);

            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            try
            {
                btnCreateAccount.Click -= btnCreateAccountClick;
                btnBackToLogin.Click -= btnBackToLoginClick;
                btnSkip.Click -= btnSkipClick;


            }
            catch (Exception ex)
            {
                System.Console.WriteLine("CreateAccountActivity->OnPause->" + ex.Message);

            }
        }

        /// <summary>
        /// Checks run in order (all fields filled, email format, network), and each failure shows a
        /// toast and stops. Being async void, any exception after an await lands in the inner or
        /// outer catch rather than in the caller.
        /// </summary>
        async void btnCreateAccountClick(object sender, EventArgs e)
        {
            try
            {
                // Only truly empty text fails here, so a field holding a single space passes on to
                // the next checks.
                if (edtFirstName.Text == string.Empty || edtLastName.Text == string.Empty || edtEmail.Text == string.Empty || edtUsername.Text == string.Empty || edtMobile.Text == string.Empty || edtPassword.Text == string.Empty)
                {

                    global::Android.Widget.Toast.MakeText(this, Resources.GetString(Resource.String.MsgEnterAllFields), global::Android.Widget.ToastLength.Short).Show();
                }

                else
                {
                    var regex = new RegexUtilities();
                    			// Returns before the wait dialog is shown, so nothing needs
                    			// dismissing on this path.
                    			if ( !regex.IsValidEmail ( edtEmail.Text ) )
				            {
                                global::Android.Widget.Toast.MakeText(this, Resources.GetString(Resource.String.MsgCheckEmail), global::Android.Widget.ToastLength.Short).Show();
                                return;
				            }

                    try
                    {
                        if (Utils.IsNetworkAvailable)
                        {
                            // show wait dialog
                            AndroidHUD.AndHUD.Shared.Show(this, Resources.GetString(Resource.String.MsgWait), -1, AndroidHUD.MaskType.Black, null, null, true);
                            // The request body carries ID as an empty string alongside the six
                            // typed values.
                            JObject userObj = new JObject();
                            userObj.Add("Email", edtEmail.Text);
                            userObj.Add("FirstName", edtFirstName.Text);
                            userObj.Add("ID", string.Empty);
                            userObj.Add("LastName", edtLastName.Text);
                            userObj.Add("MobileNumber", edtMobile.Text);
                            userObj.Add("UserName", edtUsername.Text);
                            userObj.Add("Password", edtPassword.Text);

                            // If CreateUser throws, the Dismiss below is skipped, and the catch at
                            // the end of this block hides the dialog instead.
                            JResponse jResponse = await APIClient.Instance.CreateUser(userObj);
                            // hide wait dialog
                            AndroidHUD.AndHUD.Shared.Dismiss();
                            // Compared case-insensitively, so "success" or "SUCCESS" also counts;
                            // any other status, or no answer, shows access denied; a null status
                            // throws into the catch.
                            if (jResponse != null && jResponse.Status.Equals("Success",StringComparison.InvariantCultureIgnoreCase))
                            {
                                // The steps below run in sequence. If CurrentUser comes back null,
                                // reading UserID throws into the inner catch, and the main menu is
                                // not opened.
                                Utils.SetLogin(edtUsername.Text, true);

                                // get current user
                                Util.CurrentUser = SQLClient.Instance.GetUserByEmail(edtUsername.Text);

                                //get donation type
                                await APIClient.Instance.GetDonationType();

                                //get all payment history
                                SQLClient.Instance.DeleteAllPaymentHistory();
                                // Local payment history is cleared first, so the fetch for this
                                // user starts from an empty table.
                                await APIClient.Instance.GetAllPaymentHistory(Util.CurrentUser.UserID);

                                //goto main menu
                                StartActivity(typeof(MainMenuActivity));
                                // This activity is not finished here, so it stays on the back
                                // stack under the main menu.
                                Utils.EnterAnim(this);
                            }
                            else
                            {
                                global::Android.Widget.Toast.MakeText(this, Resources.GetString(Resource.String.MsgAccessDenied), global::Android.Widget.ToastLength.Short).Show();


                            }


                        }
                        else
                        {
                            global::Android.Widget.Toast.MakeText(this, Resources.GetString(Resource.String.MsgNoInternet), global::Android.Widget.ToastLength.Short).Show();

                        }
                    }
                    catch (Exception ex)
                    {
                        // Dismissing here keeps the wait dialog from staying on screen when
                        // anything after Show fails.
                        System.Console.WriteLine(ex.Message);
                        AndroidHUD.AndHUD.Shared.Dismiss();

                    }
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("CreateAccountActivity->btnCreateAccountClick->" + ex.Message);

            }
        }

        /// <summary>
        /// Delegates to OnBackPressed so the button and the hardware back key share one exit path
        /// and animation.
        /// </summary>
        private void btnBackToLoginClick(object sender, EventArgs e)
        {
            try
            {
                OnBackPressed();

            }
            catch (Exception ex)
            {
                System.Console.WriteLine("CreateAccountActivity->btnBackToLoginClick->" + ex.Message);

            }
        }

        private void btnSkipClick(object sender, EventArgs e)
        {
            try
            {
                // Clearing CurrentUser makes the main menu open with no signed-in user.
                Util.CurrentUser = null;
                StartActivity(typeof(MainMenuActivity));
                Utils.EnterAnim(this);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("CreateAccountActivity->btnSkipClick->" + ex.Message);

            }
        }

        /// <summary>
        /// The base call runs first, then Finish and the exit animation.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            try
            {
                Finish();
                Utils.ExitAnim(this);

            }
            catch (Exception ex)
            {
                System.Console.WriteLine("CreateAccountActivity->OnBackPressed->" + ex.Message);

            }
        }
    }
}
