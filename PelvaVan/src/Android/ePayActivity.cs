/*
 * Activity that collects a payment in a web view. On creation it builds a JSON checkout request
 * from the cart items marked for checkout, sends it through the API client and loads the returned
 * payment URL, showing a loading overlay until the page finishes. WebViewClientController watches
 * navigation in that view. When the payment response page is requested, it fetches the transaction
 * result and then either clears the cart and opens the thanks screen or reports a cancelled
 * payment and closes. The back image asks for confirmation before leaving.
 */
using System;

using Android.App;
using Android.OS;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using AndroidHUD;
using PelvaVan.Core;

using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;

namespace PelvaVan.Android
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait, Label="ePayActivity")]
	public class ePayActivity : Activity
	{
		private ImageView imgMenu;
		private CheckOutDonation checkOutDonation = null;
		private List<CartProject> _lstProject;
		private WebView webView;
		private WebViewClientController _webViewClient;

		public ePayActivity (){}

		protected override void OnCreate(Bundle bundle)
		{
            base.OnCreate(bundle);
            // Window features must be requested before SetContentView, or Android throws.
            RequestWindowFeature(WindowFeatures.NoTitle);
            SetContentView(Resource.Layout.EpayPage);
			try 
			{
				webView = FindViewById<WebView>(Resource.Id.WebViewCenter);
                TextView textText = FindViewById<TextView>(Resource.Id.textText);
				imgMenu = FindViewById<ImageView>(Resource.Id.imgMenu);
				imgMenu.SetImageResource(Resource.Drawable.iconBack);
				textText.Text = Resources.GetString(Resource.String.checkout_txt_text);
				textText.SetTypeface (FontFactory.BoldSystemFont(this), TypefaceStyle.Normal);
				// SetPayDetails is async void, so OnCreate returns while the checkout request is
				// still pending.
				SetPayDetails ();
			} catch(Exception ex) {
				System.Console.WriteLine("ePayActivity->OnCreate->" + ex.Message);
			}
		}

		protected override void OnResume()
		{
			base.OnResume ();
			try 
			{
				imgMenu.Click += imgIconBackClick;
			} catch(Exception ex) {
				System.Console.WriteLine("ePayActivity->OnResume->" + ex.Message);
			}
		}

		protected override void OnPause()
		{
			base.OnPause ();
			try 
			{
				imgMenu.Click -= imgIconBackClick;
			} catch(Exception ex) {
				System.Console.WriteLine("ePayActivity->OnPause->" + ex.Message);
			}
		}

		private void ShowLodingAlert() 
		{
			try 
			{
                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                builder.SetMessage(Resources.GetString(Resource.String.CollectingPayment));
                // The listeners are null here; the real handlers are attached after Show, because
                // GetButton returns the buttons only once the dialog is shown, and those handlers
                // close the dialog themselves.
                builder.SetPositiveButton(Resources.GetString(Resource.String.ok), (EventHandler<DialogClickEventArgs>)null);
                builder.SetNegativeButton(Resources.GetString(Resource.String.cancel), (EventHandler<DialogClickEventArgs>)null);
                AlertDialog dialog = builder.Create();
                // Not cancelable, so only the two buttons close it.
                dialog.SetCancelable(false);
                dialog.Show();
                Button btnOk = dialog.GetButton((int)DialogButtonType.Positive);
                Button btnCancel = dialog.GetButton((int)DialogButtonType.Negative);
                btnOk.Click += delegate
                {
                    dialog.Dismiss();
                    // OK leaves the payment page entirely; Cancel keeps the user on it.
                    Finish();
                    Utils.ExitAnim(this);
                };
                btnCancel.Click += delegate
                {
                    dialog.Dismiss();
                };
			}
			catch (Exception ex) 
			{
				System.Console.WriteLine("ePayActivity->ShowLodingAlert->" + ex.Message);
			}
		}

		private void imgIconBackClick(object sender, System.EventArgs e) 
		{
			try 
			{
				ShowLodingAlert();
			}
			catch(Exception ex) 
			{
				System.Console.WriteLine("ePayActivity->imgIconBackClick->" + ex.Message);
			}
		}

		private async void SetPayDetails() 
		{
			try
			{
				// When offline, the loading overlay is never shown and no request is made.
				if(!Utils.IsNetworkAvailable)
				{
                    Toast.MakeText(this, Resources.GetString(Resource.String.NoInternernetConnection), ToastLength.Short).Show();
					return;
				}
				AndHUD.Shared.Show (this, Resources.GetString(Resource.String.Loading) , -1, MaskType.Black, null, null);
				List<CartProject> cartProjects = SQLClient.Instance.GetAllProjectIsCheckout();
				JObject jObject = new JObject ();
				JArray jArray = new JArray ();
				double totamount = 0;
				// Each checkout cart item becomes one entry with DonationItemID and NoOfItems
				// fixed at 1, an empty Arabic description and a fixed date literal. totamount sums
				// the amounts, so items of 50 and 25 give a DonationAmount of 75; an empty cart
				// still sends 0 and an empty array.
				foreach (CartProject project in cartProjects)
				{
					JObject jItem = new JObject ();
					jItem.Add ("Amount", project.Amount);
					jItem.Add ("CountryID", project.CountryID);
					jItem.Add ("DescriptionAR", string.Empty);
					jItem.Add ("DescriptionEN", project.DescriptionEN);
					jItem.Add ("DonationDate", @"/Date(928135200000+0400)/");
					jItem.Add ("DonationItemCountryID", project.DonationItemCountryID);
					jItem.Add ("DonationItemID", 1);
					jItem.Add ("DonationTypeID", project.DonationTypeID);
					jItem.Add ("ImagePath", project.ImagePath);
					jItem.Add ("NameAR", project.NameAR);
					jItem.Add ("NameEN", project.NameEN);
					jItem.Add ("NoOfItems", 1);
					jItem.Add ("SmallImagePath", project.SmallImagePath);
					jArray.Add (jItem);
					totamount += project.Amount;
				}
				jObject.Add ("DonationAmount", totamount);
				jObject.Add ("DonationItems", jArray);
				jObject.Add ("UserID", PelvaVan.Core.Util.CurrentUser.UserID);
				checkOutDonation = await APIClient.Instance.GetCheckOutDonationItems(jObject);

				// On success the overlay stays up until a page load finishes and WebLoadComplete
				// dismisses it; on a null result or an exception it is dismissed here.
				if (checkOutDonation != null)
				{
					string ePayPath = checkOutDonation.epayURL;
					// JavaScript and both clients are set before LoadUrl, so the first page
					// already runs with them.
					webView.Settings.JavaScriptEnabled = true;
					_webViewClient = new WebViewClientController(this, checkOutDonation);
					WebViewChromeClientController _webChromeViewClient = new WebViewChromeClientController();
					_webViewClient.OnLoadComplete +=  WebLoadComplete;
					webView.SetWebViewClient(_webViewClient);
					webView.SetWebChromeClient(_webChromeViewClient);
					webView.LoadUrl (ePayPath);
				}
				else
				{
                    AndHUD.Shared.Dismiss();
                    Toast.MakeText(this, "The requested URL was not found on this server.", ToastLength.Short).Show();
				}
			}
			catch(Exception ex)
			{
                AndHUD.Shared.Dismiss();
				System.Console.WriteLine ("ePayActivity->SetPayDetails->" + ex.Message);
			}
		}

		void WebLoadComplete (object sender, EventArgs e)
		{
			try
			{
				AndHUD.Shared.Dismiss();
			}
			catch(Exception ex) 
			{
				System.Console.WriteLine("ePayActivity->WebLoadComplete->" + ex.Message);
			}
		}
	}

	public class WebViewClientController : WebViewClient {
		Activity context = null;
		CheckOutDonation checkOutDonation = null;

        public bool LoadingFinished { get; private set; }

        public WebViewClientController(Activity context,CheckOutDonation checkOutDonation)
		{
			try 
			{
				this.context = context;
				this.checkOutDonation = checkOutDonation;
			}
            catch (Exception ex)
            {
                Console.WriteLine("ePayActivity->WebViewClientController()->" + ex.Message);
            }
		}

		public delegate void LoadCompleteHandler(object sender,EventArgs e);
        public event LoadCompleteHandler OnLoadComplete;

		/// <summary>
		/// The payment response URL is left to the WebView by returning false, after a background
		/// lookup of the transaction starts. Every other URL is loaded through view.LoadUrl and
		/// reported as handled.
		/// </summary>
		public override bool ShouldOverrideUrlLoading(WebView view,string url)
        {
			if (url.Contains ("pelvavan.example/Arabic/Donations/Pages/MobilePaymentResponse.aspx")) 
			{
				// The lookup runs on a new thread, so all UI and activity calls go through
				// RunOnUiThread. If the lookup returns null, nothing further happens and the
				// activity stays open.
				new System.Threading.Thread(new System.Threading.ThreadStart(async () => 
				{
                   	TransactionDetail transactionDetail = await APIClient.Instance.GetTransactionDetail(checkOutDonation.TransactionGuid);
					if(transactionDetail!=null)
					{
						context.RunOnUiThread(() => 
							{
								// Any status other than FAILURE or Payment Failed, ignoring case,
								// counts as paid. The cart is cleared, and ThanksActivity receives
								// this intent's DonationList extra plus the Arabic status when the
								// language is ar, otherwise the English one.
								if (!transactionDetail.PaymentStatus.StatusEN.Equals("FAILURE", StringComparison.InvariantCultureIgnoreCase)
					&& !transactionDetail.PaymentStatus.StatusEN.Equals("Payment Failed", StringComparison.InvariantCultureIgnoreCase))
								{
									SQLClient.Instance.DeleteAllCartProject();
									Intent intent = new Intent (context, typeof(ThanksActivity));
									intent.PutExtra ("DonationList", context.Intent.GetStringExtra ("DonationList"));
									if (Utils.GetLanguage ().Equals ("ar")) {
										intent.PutExtra ("Status", transactionDetail.PaymentStatus.StatusAR);
									} else {
										intent.PutExtra ("Status", transactionDetail.PaymentStatus.StatusEN);
									}
									context.StartActivity (intent);
									context.Finish ();
								}
								else
								{
                                    Toast.MakeText(context, context.Resources.GetString(Resource.String.paymentCancel), ToastLength.Long).Show();
									context.Finish();

								}
							});
					}
	        })).Start();
		        return false;
			}
			view.LoadUrl (url);
            return true;
        }

		public override void OnPageStarted (WebView view, string url, Bitmap favicon)
		{
			// LoadingFinished is false from the start of each page load until OnPageFinished sets
			// it again.
			this.LoadingFinished = false;
			base.OnPageStarted (view, url, favicon);
		}

        public override void OnPageFinished(WebView view, string url)
        {
			try 
			{
				this.LoadingFinished = true;
				// OnLoadComplete fires on every finished page, not just the first; the null check
				// covers the case with no subscribers.
				if(this.OnLoadComplete != null) {
					this.OnLoadComplete(this,EventArgs.Empty);
				}
			} 
			catch(Exception ex) 
			{
				System.Console.WriteLine("ePayActivity->WebViewClientController->OnPageFinished->" + ex.Message);
			}
            base.OnPageFinished(view, url);
        }
    }
}
