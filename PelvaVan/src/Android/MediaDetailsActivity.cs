/*
 * Shows the detail page for one news item or project passed as JSON in the intent extras, with a
 * top-rounded image, title, description, a text-size toggle and a share action. A news item takes
 * priority. Otherwise the project's image path is URL-escaped and its Arabic or English texts are
 * chosen by the saved language. Click handlers are attached in OnResume and detached in OnPause so
 * they do not stack. The back icon and the back key both finish the activity with an exit
 * animation.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;
using PelvaVan.Core;
using Newtonsoft.Json;
using Squareup.Picasso;

namespace PelvaVan.Android
{
    [Activity(Label = "MediaDetailsActivity", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MediaDetailsActivity : Activity
    {
        #region "Declaration"

        private ImageView imgMenu;
        private LinearLayout lnrFont, lnrShare;
        private TextView txtTitle, txtDescription;
        /// <summary>
        /// A non-null _news selects the news layout here and the news message when sharing.
        /// </summary>
        private News _news;
        private Project _project;

        #endregion

        public MediaDetailsActivity()
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // RequestWindowFeature must come before SetContentView, or Android rejects the
            // request.
            RequestWindowFeature(WindowFeatures.NoTitle);
           
            SetContentView(Resource.Layout.MediaDetails);
            try
            {
                #region "Setup"

                RadiusImageView imgNews = FindViewById<RadiusImageView>(Resource.Id.imgNews);
                lnrFont = FindViewById<LinearLayout>(Resource.Id.lnrFont);
                lnrShare = FindViewById<LinearLayout>(Resource.Id.lnrShare);
                txtTitle = FindViewById<TextView>(Resource.Id.txtTitle);
                txtDescription = FindViewById<TextView>(Resource.Id.txtDescription);
                TextView txtLiveMedia = FindViewById<TextView>(Resource.Id.txtHeader);
                imgMenu = FindViewById<ImageView>(Resource.Id.imgMenu);

                imgMenu.SetImageResource(Resource.Drawable.back);
                imgNews.RadiusTopLeft = 20;
                imgNews.RadiusTopRight = 20;
                txtLiveMedia.SetTypeface(FontFactory.BoldSystemFont(this), TypefaceStyle.Normal);
                txtTitle.SetTypeface(FontFactory.BoldSystemFont(this), TypefaceStyle.Normal);
                txtDescription.SetTypeface(FontFactory.SystemFont(this), TypefaceStyle.Normal);
                txtDescription.SetTypeface(FontFactory.SystemFont(this), TypefaceStyle.Normal);

                #endregion
                
                #region "News"

                // Both extras are read independently; if both are present, the news branch below
                // wins.
                if (Intent.GetStringExtra("NewsStr") != null)
                {
                    _news = JsonConvert.DeserializeObject<News>(Intent.GetStringExtra("NewsStr"));
                }
                if (Intent.GetStringExtra("ProjectStr") != null)
                {
                    _project = JsonConvert.DeserializeObject<Project>(Intent.GetStringExtra("ProjectStr"));
                }
                if (_news != null)
                {
                    txtLiveMedia.Text = Resources.GetString(Resource.String.lbl_News);
                    try
                    {
                        Picasso.With(this).Load(_news.NewsImageURL).Error(Resource.Drawable.bg_splash).Placeholder(Resource.Drawable.bg_splash).Into(imgNews);
                    }
                    catch (Exception ex)
                    {
                        // If Picasso throws synchronously, the splash image is set directly;
                        // failures during loading use the Error drawable instead.
                        imgNews.SetImageResource(Resource.Drawable.bg_splash);
                        Console.Error.WriteLine("Error : ImageUrl::" + ex.Message);
                    }
                    txtTitle.Text = _news.Title;
                    txtDescription.Text = _news.Description;
                }
                else
                {
                    // Any case without a news item takes this branch and reads from _project.
                    txtLiveMedia.Text = Resources.GetString(Resource.String.lbl_Project);
                    try
                    {
                        //Build URL
                        string unescapedUrl = _project.ImagePath;
                        // Characters that Encode leaves untouched, so the scheme, path separators,
                        // query delimiters and existing percent escapes survive while others are
                        // escaped; for example a path ending in "a b.jpg" becomes "a%20b.jpg".
                        String reserved = "@#&=*+-_.,:!?()/~'%";
                        String escapedUrl = global::Android.Net.Uri.Encode(unescapedUrl, reserved);
                        Picasso.With(this).Load(escapedUrl).Error(Resource.Drawable.bg_splash).Placeholder(Resource.Drawable.bg_splash).Into(imgNews);
                    }
                    catch (Exception ex)
                    {
                        imgNews.SetImageResource(Resource.Drawable.bg_splash);
                        Console.Error.WriteLine("Error : ImageUrl::" + ex.Message);
                    }
                    if (Utils.GetLanguage().Equals("ar"))
                    {
                        txtTitle.Text = _project.NameAR;
                        txtDescription.Text = _project.DescriptionAR;
                    }
                    else
                    {
                        txtTitle.Text = _project.NameEN;
                        txtDescription.Text = _project.DescriptionEN;
                    }
                }
                #endregion

                // Tag 1 marks the starting small-text state for the font toggle.
                lnrFont.Tag = 1;
            }
            catch (Exception ex)
            {
                Console.WriteLine("MediaDetailsActivity->OnCreate->" + ex.Message);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            try
            {
                // Subscribed here and unsubscribed in OnPause, so each pause and resume cycle
                // keeps a single handler per view.
                imgMenu.Click += imgIconBackClick;
                lnrFont.Click += lnrFontClick;
                lnrShare.Click += lnrShareClick;

                var imgLikeBadge = Utils.BadgeView(this);
                // The badge handler is removed and re-added rather than detached in OnPause, which
                // still leaves one subscription per resume.
                imgLikeBadge.Click -= NextToDonation;
                imgLikeBadge.Click += NextToDonation;

            }
            catch (Exception ex)
            {
                Console.WriteLine("MediaDetailsActivity->OnResume->" + ex.Message);
            }
        }

        public void NextToDonation(object sender, EventArgs e)
        {
            try {
                StartActivity(typeof(DonationListActivity));
                Utils.EnterAnim(this);
            }catch (Exception ex){
                Console.WriteLine("MediaDetailsActivity->NextToDonation->" + ex.Message);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            try
            {
                imgMenu.Click -= imgIconBackClick;
                lnrFont.Click -= lnrFontClick;
                lnrShare.Click -= lnrShareClick;

            }catch (Exception ex){
                Console.WriteLine("MediaDetailsActivity->OnPause->" + ex.Message);
            }
        }

        #region "Button Click Event"

        public override void OnBackPressed()
        {
            // Base handling finishes the activity; the explicit Finish and ExitAnim then apply the
            // exit transition.
            base.OnBackPressed();
            try
            {
                Finish();
                Utils.ExitAnim(this);
            }
            catch (Exception ex)
            {
                Console.WriteLine("MediaDetailsActivity->OnBackPressed->" + ex.Message);
            }
        }

        private void imgIconBackClick(object sender, EventArgs e)
        {
            try
            {
                // Routes the back icon through OnBackPressed so both ways out share one path.
                OnBackPressed();
            }
            catch (Exception ex)
            {
                Console.WriteLine("MediaDetailsActivity->imgIconBackClick->" + ex.Message);
            }
        }

        private void lnrFontClick(object sender, EventArgs e)
        {
            try
            {
                LinearLayout _lnrFont = (LinearLayout)sender;
                // The tag alternates between 1 and 0. From 1, both texts grow to the medium title
                // size and the tag becomes 0; from 0, they return to the small size and the tag
                // becomes 1.
                if (_lnrFont.Tag.Equals(1))
                {
                    _lnrFont.Tag = 0;
                    // GetDimension returns pixels, which are truncated to int and converted by
                    // Utils.PixelsToDp before TextSize is set.
                    txtTitle.TextSize = Utils.PixelsToDp(((int)Resources.GetDimension(Resource.Dimension.txt_titleMedium)));
                    txtDescription.TextSize = Utils.PixelsToDp(((int)Resources.GetDimension(Resource.Dimension.txt_titleMedium)));
                }
                else
                {
                    _lnrFont.Tag = 1;
                    txtTitle.TextSize = Utils.PixelsToDp(((int)Resources.GetDimension(Resource.Dimension.txt_titleSmall)));
                    txtDescription.TextSize = Utils.PixelsToDp(((int)Resources.GetDimension(Resource.Dimension.txt_titleSmall)));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("MediaDetailsActivity->lnrFontClick->" + ex.Message);
            }
        }

        private void lnrShareClick(object sender, EventArgs e)
        {
            try
            {
                string _message = string.Empty;
                // The first format argument is the user's first name when signed in and the device
                // model otherwise. The title is read from the displayed text, so it is already in
                // the current language.
                if (Core.Util.CurrentUser != null)
                {
                    if (_news != null)
                        _message = string.Format(Resources.GetString(Resource.String.msg_shareNewPrefix), Core.Util.CurrentUser.FirstName, txtTitle.Text, "http://share.example/app");
                    else
                        _message = string.Format(Resources.GetString(Resource.String.msg_shareProjectPrefix), Core.Util.CurrentUser.FirstName, txtTitle.Text, "http://share.example/app");
                }
                else
                {
                    if (_news != null)
                        _message = string.Format(Resources.GetString(Resource.String.msg_shareNewPrefix), Build.Model, txtTitle.Text, "http://share.example/app");
                    else
                        _message = string.Format(Resources.GetString(Resource.String.msg_shareProjectPrefix), Build.Model, txtTitle.Text, "http://share.example/app");
                }

                Intent sharingIntent = new Intent();
                // A plain-text send action lets the system offer the apps that accept shared text.
                sharingIntent.SetAction(Intent.ActionSend);
                sharingIntent.PutExtra(Intent.ExtraText, _message);
                sharingIntent.SetType("text/plain");
                StartActivity(sharingIntent);
            }
            catch (Exception ex)
            {
                Console.WriteLine("MediaDetailsActivity->lnrShareClick->" + ex.Message);
            }
        }

        #endregion
    }
}
