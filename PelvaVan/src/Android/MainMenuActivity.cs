/*
 * Hosts the main screen: a navigation drawer whose list picks which fragment fills the content
 * frame, plus a header title and a badge button that opens the donation list. The drawer items are
 * rebuilt on every resume from localized strings, ending with Sign In or Sign Out depending on
 * whether Core.Util.CurrentUser is set. A click is routed by the item's visible text. It either
 * swaps the fragment through SetupContainer, sends an anonymous user to login for signed-in pages,
 * restarts the activity after a language change, or asks to confirm sign-out. SetupContainer
 * records the shown fragment so OnResume can tell whether the Home header applies.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;

namespace PelvaVan.Android
{
    [Activity(Label = "MainMenuActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainMenuActivity : BaseActivity
    {
        #region "Declaration"

        private DrawerLayout _drawerLayout;
        private ImageView imgMenu;
        /// <summary>
        /// Last fragment passed to SetupContainer, null included; OnResume reads it to decide
        /// whether to reset the header to Home.
        /// </summary>
        private global::Android.Support.V4.App.Fragment fragment;
        private global::Android.Support.V4.App.FragmentTransaction transaction;
        private TextView txtHeader, txtEdit;
        private ListView lstLeftMenu;
        private MenuAdapter _menuAdapter;
        ImageButton imgLikeBadge;

        #endregion

        public MainMenuActivity()
        {

        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // RequestWindowFeature has to run before SetContentView; Android rejects window
            // features requested after content is set.
            RequestWindowFeature(WindowFeatures.NoTitle);
            SetContentView(Resource.Layout.MainMenu);
            try
            {
                #region "Setup"

                _drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
                lstLeftMenu = FindViewById<ListView>(Resource.Id.lst_items);
                txtHeader = FindViewById<TextView>(Resource.Id.txtHeader);
                imgMenu = FindViewById<ImageView>(Resource.Id.imgMenu);
                txtEdit = FindViewById<TextView>(Resource.Id.txtEdit);
                imgLikeBadge = FindViewById<ImageButton>(Resource.Id.imgLikeBadge);
                // The badge is made visible here whatever its layout default is.
                imgLikeBadge.Visibility = ViewStates.Visible;
                imgLikeBadge.Click += (sender, e) => {
                    StartActivity(typeof(DonationListActivity));
                    Utils.EnterAnim(this);
                };

                // The menu icon toggles the drawer on its start edge, closing it if open and
                // opening it otherwise.
                imgMenu.Click += (sender, e) => {
                    if (_drawerLayout.IsDrawerOpen(GravityCompat.Start))
                    {
                        _drawerLayout.CloseDrawer(GravityCompat.Start);
                    }
                    else
                    {
                        _drawerLayout.OpenDrawer(GravityCompat.Start);
                    }
                };

                View footer = LayoutInflater.From(this).Inflate(Resource.Layout.social_listview, null);
                // The social footer is added with isSelectable false, so taps on it raise no
                // ItemClick and never reach the menu switch.
                lstLeftMenu.AddFooterView(footer, null, false);
                #endregion

                #region "Left Menu"
                // Home is the initial content when the activity is created.
                SetupContainer(new HomeFragment());
                #endregion
            }
            catch (Exception ex)
            {
                Console.WriteLine("MainMenuActivity->OnCreate->" + ex.Message);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            try
            {
                // Utils.IsProject is a one-shot flag; when it is set, the content returns to Home
                // and the flag is cleared so later resumes keep the current fragment.
                if (Utils.IsProject)
                {
                    SetupContainer(new HomeFragment());
                    Utils.IsProject = false;
                }

                // Rebuilt on every resume so the last item matches the current sign-in state and
                // language after returning from login or sign-out.
                SetMenuDetails();

                // Other fragments keep the header they set when they were shown.
                if (fragment is HomeFragment)
                    txtHeader.Text = this.Resources.GetString(Resource.String.lbl_Home);
                txtHeader.SetTypeface(FontFactory.BoldSystemFont(this), global::Android.Graphics.TypefaceStyle.Normal);
            }
            catch (Exception ex)
            {
                Console.WriteLine("MainMenuActivity->OnResume->" + ex.Message);
            }
        }

        private void SetMenuDetails()
        {
            try
            {
                //Setup Menu List
                List<MenuItems> lstMenu = new List<MenuItems>
                {
                    new MenuItems() { ImageMenu = Resource.Drawable.home, Menu = this.Resources.GetString(Resource.String.lbl_Home) },
                    new MenuItems() { ImageMenu = Resource.Drawable.gallery, Menu = this.Resources.GetString(Resource.String.lbl_Gallery) },
                    new MenuItems() { ImageMenu = Resource.Drawable.location, Menu = this.Resources.GetString(Resource.String.lbl_Location) },
                    new MenuItems() { ImageMenu = Resource.Drawable.donations, Menu = this.Resources.GetString(Resource.String.lbl_MyDonations) },
                    new MenuItems() { ImageMenu = Resource.Drawable.tutorial, Menu = this.Resources.GetString(Resource.String.lbl_Tutorial) },
                    new MenuItems() { ImageMenu = Resource.Drawable.profile, Menu = this.Resources.GetString(Resource.String.lbl_Profile) },
                    new MenuItems() { ImageMenu = Resource.Drawable.ar, Menu = this.Resources.GetString(Resource.String.lbl_AboutUs) },
                    new MenuItems() { ImageMenu = Resource.Drawable.language, Menu = this.Resources.GetString(Resource.String.lbl_Language) }
                };

                // Eight fixed items plus this one, so the list has nine entries; the ninth is Sign
                // Out for a signed-in user and Sign In otherwise.
                if (Core.Util.CurrentUser != null)
                {
                    lstMenu.Add(new MenuItems() { ImageMenu = Resource.Drawable.logout1, Menu = this.Resources.GetString(Resource.String.lbl_LogOut) });
                }
                else
                {
                    lstMenu.Add(new MenuItems() { ImageMenu = Resource.Drawable.login, Menu = this.Resources.GetString(Resource.String.lbl_LogIn) });
                }

                _menuAdapter = new MenuAdapter(this, lstMenu);
                lstLeftMenu.Adapter = _menuAdapter;
                // Removing before adding keeps exactly one subscription, since this method runs on
                // every resume.
                lstLeftMenu.ItemClick -= LstMenu_ItemClick;
                lstLeftMenu.ItemClick += LstMenu_ItemClick;
            }
            catch (Exception ex)
            {
                Console.WriteLine("MainMenuActivity->SetMenuDetails->" + ex.Message);
            }
        }

        private void LstMenu_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                // The edit label is hidden on any menu choice, before the chosen item is even
                // known.
                txtEdit.Visibility = ViewStates.Gone;
                var item = _menuAdapter[e.Position];

                global::Android.Support.V4.App.Fragment frag = null;
                if (item != null)
                {
                    // Routing compares the displayed text with English and Arabic literals, so
                    // these cases must match the string resources exactly. Text that matches no
                    // case leaves frag null and changes nothing.
                    switch (item.Menu)
                    {
                        case "Home":
                        case "الرئيسية":
                            frag = new HomeFragment();
                            break;

                        case "Gallery":
                        case "معرض الصور":
                            frag = new GalleryFragment();
                            break;

                        case "Location":
                        case "الموقع":
                            frag = new LocationFragment();
                            break;

                        case "My Donations":
                        case "تبرعاتي":
                            // Signed-in-only page: with a user it sets its own header and shows
                            // the fragment. Without one it records the requested page in
                            // Utils.SelectType and in the SelectType extra before opening login,
                            // and frag stays null.
                            if (Core.Util.CurrentUser != null)
                            {
                                txtHeader.Text = item.Menu;
                                frag = new DonationFragment();
                            }
                            else {
                                Core.Util.CurrentUser = null;
                                Utils.SelectType = "Donations";
                                var loginI = new Intent(this, typeof(LoginActivity));
                                loginI.PutExtra("SelectType", "Donations");
                                StartActivity(loginI);
                            }
                            break;

                        case "App Tips":
                        case "شرح التطبيق":
                            frag = new TutorialFragment();
                            break;

                        case "About us":
                        case "عن الجمعية":
                            frag = new AboutUsFragment();
                            break;

                        case "Profile":
                        case "ملف المستخدم":
                            if (Core.Util.CurrentUser != null)
                            {
                                txtHeader.Text = item.Menu;
                                frag = new ProfileFragment();
                            }
                            else {
                                Core.Util.CurrentUser = null;
                                Utils.SelectType = "Profile";
                                var loginI = new Intent(this, typeof(LoginActivity));
                                loginI.PutExtra("SelectType", "Profile");
                                StartActivity(loginI);
                            }
                            break;

                        case "English":
                            // Switching language saves the choice, then finishes and restarts this
                            // same intent with ClearTop so strings and layouts reload in the new
                            // language.
                            Utils.SetLanguage("en", "Arabic");
                            var intent = this.Intent;
                            intent.AddFlags(ActivityFlags.ClearTop);
                            Finish();
                            StartActivity(intent);
                            break;

                        case "العربية":
                            // Same restart sequence as the English case, saving "ar" instead.
                            Utils.SetLanguage("ar", "Arabic");
                            var intent1 = this.Intent;
                            intent1.AddFlags(ActivityFlags.ClearTop);
                            Finish();
                            StartActivity(intent1);
                            break;

                        case "Sign In":
                        case "الدخول":
                            // Sign In opens the login screen without a SelectType extra, unlike
                            // the signed-in-only pages above.
                            StartActivity(typeof(LoginActivity));
                            Utils.EnterAnim(this);
                            break;

                        case "Sign Out":
                        case "الخروج":
                            AlertDialog.Builder builder = new AlertDialog.Builder(this);
                            builder.SetMessage(this.Resources.GetString(Resource.String.msg_Logout));
                            // Null handlers only create the buttons; the real handlers are
                            // attached below after Show, because GetButton returns the buttons
                            // only once the dialog has been shown.
                            builder.SetPositiveButton(this.Resources.GetString(Resource.String.lbl_yes), (EventHandler<DialogClickEventArgs>)null);
                            builder.SetNegativeButton(this.Resources.GetString(Resource.String.lbl_no), (EventHandler<DialogClickEventArgs>)null);
                            AlertDialog dialog = builder.Create();
                            // Not cancelable, so the back key or an outside tap cannot close it;
                            // only Yes or No does.
                            dialog.SetCancelable(false);
                            dialog.Show();

                            Button btnYes = dialog.GetButton((int)DialogButtonType.Positive);
                            Button btnNo = dialog.GetButton((int)DialogButtonType.Negative);

                            // A click handler set directly on the button takes over from the
                            // dialog's own dismiss, so each handler dismisses explicitly.
                            // Confirming clears the current user, stores an empty login and opens
                            // the login screen.
                            btnYes.Click += (sender1, args1) =>
                            {
                                Core.Util.CurrentUser = null;
                                Utils.SetLogin(string.Empty, false);
                                dialog.Dismiss();

                                Core.Util.CurrentUser = null;
                                this.StartActivity(typeof(LoginActivity));
                                Utils.EnterAnim(this);
                            };
                            btnNo.Click += (object sender2, EventArgs e2) =>
                            {
                                dialog.Dismiss();
                            };
                            break;
                        default:
                            break;
                    }
                    // Donations and Profile set their header inside their cases; these four take
                    // the menu text here.
                    if (frag is HomeFragment || frag is GalleryFragment || frag is LocationFragment || frag is AboutUsFragment)
                    {
                        txtHeader.Text = item.Menu;
                    }
                    // Called for every choice; a null frag from the login, language and sign-out
                    // paths returns early inside SetupContainer.
                    SetupContainer(frag);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("MainMenuActivity->LstMenu_ItemClick->" + ex.Message);
            }
        }


        /// <summary>
        /// Replaces the content frame with frag and closes the drawer if it is open. The field is
        /// assigned before the null check, so a null frag leaves fragment null while the current
        /// screen stays in place.
        /// </summary>
        public void SetupContainer(global::Android.Support.V4.App.Fragment frag)
        {
            try
            {
                fragment = frag;
                if (fragment == null)
                {
                    return;
                }
                transaction = this.SupportFragmentManager.BeginTransaction();
                // Invalidates the options menu so it is rebuilt for the new content.
                this.SupportInvalidateOptionsMenu();
                transaction.Replace(Resource.Id.content_frame, fragment).Commit();
                if (_drawerLayout.IsDrawerOpen(GravityCompat.Start))
                {
                    _drawerLayout.CloseDrawer(GravityCompat.Start);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("MainMenuActivity->SetupContainer->" + ex.Message);
            }
        }

        /// <summary>
        /// Back is swallowed: with no base call, the key neither closes this activity nor reverses
        /// fragment replacements.
        /// </summary>
        public override void OnBackPressed()
        {
        }

    }
}
