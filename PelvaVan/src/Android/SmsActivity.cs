/*
 * Lets the user donate by SMS: pick one of two carriers and one of three fixed amounts, then open
 * the device's messaging app with a destination number and message body. The amount arrives in the
 * Amount extra, 50 if absent, and its matching tile is highlighted; tapping an amount tile
 * replaces it. The carrier choice sets two flags, and pay refuses to proceed until a carrier is
 * picked. Pay then chooses the number from the carrier and amount and passes the strMsg extra as
 * the body. Close and back finish the screen with a top-to-bottom exit animation.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;


namespace PelvaVan.Android
{
	[Activity(Label = "SmsActivity", ScreenOrientation = ScreenOrientation.Portrait)]			
	public class SmsActivity : Activity
	{
		ImageView imgServer1;
		ImageView imgServer2;
		ImageView imgClose;		
		LinearLayout lnrPayAmount1;
		LinearLayout lnrPayAmount2;
		LinearLayout lnrPayAmount3;
		TextView txtAmount1;
		TextView txtAmount2;
		TextView txtAmount3;
		TextView txtAED1;
		TextView txtAED2;
		TextView txtAED3;
		Button btnPay;
		/// <summary>
		/// True when the first carrier is chosen; meaningful only once _isServerSelected is set.
		/// </summary>
		bool _isDuServer;
		/// <summary>
		/// Set by the first carrier tap and never cleared; it gates btnPayClick.
		/// </summary>
		bool _isServerSelected;

		/// <summary>
		/// The chosen amount; btnPayClick maps only 10, 50 and 100 to a destination number.
		/// </summary>
		int _amount;
		int x = 5;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			RequestWindowFeature (WindowFeatures.NoTitle);
			SetContentView (Resource.Layout.SMS);

			try 
			{
				imgServer1 = FindViewById<ImageView>(Resource.Id.imgServer1);
				imgServer2 = FindViewById<ImageView>(Resource.Id.imgServer2);
				imgClose = FindViewById<ImageView>(Resource.Id.imgClose);		
				lnrPayAmount1 = FindViewById<LinearLayout>(Resource.Id.lnrPayAmount1);
				lnrPayAmount2 = FindViewById<LinearLayout>(Resource.Id.lnrPayAmount2);
				lnrPayAmount3 = FindViewById<LinearLayout>(Resource.Id.lnrPayAmount3);
				btnPay = FindViewById<Button>(Resource.Id.btnPay);
				txtAmount1 = FindViewById<TextView>(Resource.Id.txtAmount1);							
				txtAED1 = FindViewById<TextView>(Resource.Id.txtAED1);					
				txtAmount2 = FindViewById<TextView>(Resource.Id.txtAmount2);							
				txtAED2 = FindViewById<TextView>(Resource.Id.txtAED2);					
				txtAmount3 = FindViewById<TextView>(Resource.Id.txtAmount3);							
				txtAED3 = FindViewById<TextView>(Resource.Id.txtAED3);						
													
				btnPay.SetTypeface(FontFactory.BoldSystemFont(this), TypefaceStyle.Normal);
				FindViewById<TextView>(Resource.Id.tsn).SetTypeface(FontFactory.BoldSystemFont(this), TypefaceStyle.Normal);
				FindViewById<TextView>(Resource.Id.txtSmsDetail).SetTypeface(FontFactory.BoldSystemFont(this), TypefaceStyle.Normal);
				FindViewById<TextView>(Resource.Id.txtSelectPaymentType).SetTypeface(FontFactory.BoldSystemFont(this), TypefaceStyle.Normal);
				FindViewById<TextView>(Resource.Id.lblPay).SetTypeface(FontFactory.BoldSystemFont(this), TypefaceStyle.Normal);
				txtAmount1.SetTypeface(FontFactory.HelveticaNeueFont(this), TypefaceStyle.Normal);
				txtAED1.SetTypeface(FontFactory.SystemFont(this), TypefaceStyle.Normal);
				txtAmount2.SetTypeface(FontFactory.HelveticaNeueFont(this), TypefaceStyle.Normal);
				txtAED2.SetTypeface(FontFactory.SystemFont(this), TypefaceStyle.Normal);
				txtAmount3.SetTypeface(FontFactory.HelveticaNeueFont(this), TypefaceStyle.Normal);
				txtAED3.SetTypeface(FontFactory.SystemFont(this), TypefaceStyle.Normal);
						
				//initial value
				txtAmount1.Text = "10";
				// These texts are the values compared against the incoming amount and parsed back
				// into _amount when a tile is tapped.
				txtAmount2.Text = "50";
				txtAmount3.Text = "100";


				// Highlights the tile whose text equals the amount's string form, e.g. 50 matches
				// "50" on the second tile; 0 or an unlisted amount highlights none but is kept in
				// _amount.
				_amount = Intent.GetIntExtra ("Amount", 50);
				if (_amount != 0) 
				{
					if (_amount.ToString ().Equals (txtAmount1.Text)) 
					{
						txtAmount1.SetTextColor (Resources.GetColor (Resource.Color.text_ok_color));
						txtAED1.SetTextColor (Resources.GetColor (Resource.Color.text_ok_color));
					} 
					else if (_amount.ToString ().Equals (txtAmount2.Text)) 
					{
						txtAmount2.SetTextColor (Resources.GetColor (Resource.Color.text_ok_color));
						txtAED2.SetTextColor (Resources.GetColor (Resource.Color.text_ok_color));
					}
					else if (_amount.ToString ().Equals (txtAmount3.Text))
					{
						txtAmount3.SetTextColor (Resources.GetColor (Resource.Color.text_ok_color));
						txtAED3.SetTextColor (Resources.GetColor (Resource.Color.text_ok_color));
					}
								
				}

				x = x + 95;

				// Tags identify the sender in the shared click handlers: 0 and 1 for the carriers,
				// 1 to 3 for the amount tiles.
				imgServer1.Tag = 0;
				imgServer2.Tag = 1;
				lnrPayAmount1.Tag = 1;
				lnrPayAmount2.Tag = 2;
				lnrPayAmount3.Tag = 3;
			}		
			catch (System.Exception ex) 
			{
				System.Console.WriteLine ("SmsActivity->OnCreate->" + ex.Message);
			}
		}

		protected override void OnResume()
		{
			base.OnResume ();
			try
			{
				// Handlers are attached on resume and detached in OnPause, so repeated resumes do
				// not stack them.
				imgServer1.Click += imgServerClick;
				imgServer2.Click += imgServerClick;
				imgClose.Click += imgCloseClick;
				btnPay.Click += btnPayClick;
				lnrPayAmount1.Click += lnrPayAmountClick;
				lnrPayAmount2.Click += lnrPayAmountClick;
				lnrPayAmount3.Click += lnrPayAmountClick;
			}
			catch(System.Exception ex)
			{
				System.Console.WriteLine ("SmsActivity->OnResume->"  + ex.Message);
			}
		}

		protected override void OnPause()
		{
			base.OnPause ();
			try 
			{
				imgServer1.Click -= imgServerClick;
				imgServer2.Click -= imgServerClick;
				imgClose.Click -= imgCloseClick;
				btnPay.Click -= btnPayClick;
				lnrPayAmount1.Click -= lnrPayAmountClick;
				lnrPayAmount2.Click -= lnrPayAmountClick;
				lnrPayAmount3.Click -= lnrPayAmountClick;	
			}
			catch(System.Exception ex) 
			{
				System.Console.WriteLine ("SmsActivity->OnPause->"  + ex.Message);
			}
		}

		/// <summary>
		/// Tag 0 selects the first carrier, du, and sets _isDuServer; any other tag clears it. The
		/// chosen carrier's image is shown checked and the other unchecked.
		/// </summary>
		private void imgServerClick(object sender,System.EventArgs e)
		{
			try 
			{
				ImageView imgServer = (ImageView)sender;

				if (imgServer.Tag.Equals (0)) 
				{
					_isDuServer = true;
					imgServer1.SetImageResource (Resource.Drawable.sms_du_checked_box);
					imgServer2.SetImageResource (Resource.Drawable.sms_ooredoo_normal_box);
				} 
				else 
				{
					_isDuServer = false;
					imgServer1.SetImageResource (Resource.Drawable.sms_du_normal_box);
					imgServer2.SetImageResource (Resource.Drawable.sms_ooredoo_checked_box);
				}

				// Any carrier tap marks the choice as made, which lets pay proceed.
				_isServerSelected = true;
			}
			catch(System.Exception ex) 
			{
				System.Console.WriteLine ("SmsActivity->imgServerClick->"  + ex.Message);
			}
		}

		/// <summary>
		/// Builds the SMS intent from the state set by the carrier and amount taps.
		/// </summary>
		void btnPayClick (object sender, System.EventArgs e)
		{
			try 
			{
				string number =  string.Empty;

				// Without a carrier choice, this shows a non-cancelable alert whose OK button
				// dismisses it, and sends nothing.
				if (!_isServerSelected) 
				{
					AlertDialog.Builder alert = new AlertDialog.Builder(this);
					alert.SetMessage(this.Resources.GetString(Resource.String.serverSelectValidMessage));
					alert.SetPositiveButton(this.Resources.GetString(Resource.String.okTitle), (senderAlert, args) =>
					{});
					Dialog dialog = alert.Create();
					dialog.SetCancelable(false);
					dialog.Show();

					var positiveButton = ((AlertDialog)dialog).GetButton((int)DialogButtonType.Positive);

					positiveButton.Click += (sender1, args1) => {
						dialog.Dismiss();
					};
					return;
				}

				//for du				
				if (_isDuServer) 
				{
					// The destination number is chosen by carrier and amount; an amount outside
					// 10, 50 and 100 leaves number empty.
					if (_amount == 10) 
					{
						number = "9010";
					} 
					else if (_amount == 50) 
					{
						number = "4774";
					}
					else if (_amount == 100) 
					{
						number = "4141";
					}
				}
				//for ooredo
				else
				{
					if (_amount == 10)
					{
						number = "2289";
					}
					else if (_amount == 50) 
					{
						number = "2252";
					}
					else if (_amount == 100) 
					{
						number = "2208";
					}
				}

				// The message body comes from the caller's strMsg extra, unchanged.
				string strMsg = Intent.GetStringExtra ("strMsg");

				// Asks the messaging app to show a prefilled message through the mms-sms type
				// rather than sending one directly.
				Intent sendIntent = new Intent(Intent.ActionView);
				sendIntent.SetType("vnd.android-dir/mms-sms");
				sendIntent.PutExtra("address", number); 
				sendIntent.PutExtra("sms_body",strMsg);
				StartActivity(sendIntent);
			}
			catch (System.Exception ex) 
			{
				System.Console.WriteLine ("SmsActivity->btnPayClick->"  + ex.Message);
			}
		}

		/// <summary>
		/// Close ends the screen the same way as back.
		/// </summary>
		void imgCloseClick (object sender, System.EventArgs e)
		{
			try 
			{
				Finish();
				Utils.ExitTopBottomAnim(this);
			}
			catch(System.Exception ex) 
			{
				System.Console.WriteLine ("SmsActivity->imgCloseClick->"  + ex.Message);
			}
		}

		private void lnrPayAmountClick(object sender,System.EventArgs e)
		{
			try 
			{
				// The tapped tile's tag picks which pair of amount and currency texts turns to the
				// ok color, while the other two turn white. _amount is parsed from the chosen
				// tile's text, e.g. tag 3 gives 100.
				LinearLayout lnrPayAmount = (LinearLayout)sender;

				if (lnrPayAmount.Tag.Equals (1)) 
				{
					
					txtAmount1.SetTextColor (Resources.GetColor (Resource.Color.text_ok_color));
					txtAED1.SetTextColor (Resources.GetColor (Resource.Color.text_ok_color));

					txtAmount2.SetTextColor (Resources.GetColor (Resource.Color.text_white_color));
					txtAED2.SetTextColor (Resources.GetColor (Resource.Color.text_white_color));

					txtAmount3.SetTextColor (Resources.GetColor (Resource.Color.text_white_color));
					txtAED3.SetTextColor (Resources.GetColor (Resource.Color.text_white_color));

					_amount = Java.Lang.Integer.ParseInt(txtAmount1.Text);
				} 
				else if (lnrPayAmount.Tag.Equals (2)) 
				{

					txtAmount2.SetTextColor (Resources.GetColor (Resource.Color.text_ok_color));
					txtAED2.SetTextColor (Resources.GetColor (Resource.Color.text_ok_color));

					txtAmount1.SetTextColor (Resources.GetColor (Resource.Color.text_white_color));
					txtAED1.SetTextColor (Resources.GetColor (Resource.Color.text_white_color));

					txtAmount3.SetTextColor (Resources.GetColor (Resource.Color.text_white_color));
					txtAED3.SetTextColor (Resources.GetColor (Resource.Color.text_white_color));

					_amount = Java.Lang.Integer.ParseInt(txtAmount2.Text);
				} 
				else if (lnrPayAmount.Tag.Equals (3)) 
				{
					txtAmount3.SetTextColor (Resources.GetColor (Resource.Color.text_ok_color));
					txtAED3.SetTextColor (Resources.GetColor (Resource.Color.text_ok_color));

					txtAmount1.SetTextColor (Resources.GetColor (Resource.Color.text_white_color));
					txtAED1.SetTextColor (Resources.GetColor (Resource.Color.text_white_color));

					txtAmount2.SetTextColor (Resources.GetColor (Resource.Color.text_white_color));
					txtAED2.SetTextColor (Resources.GetColor (Resource.Color.text_white_color));

					_amount = Java.Lang.Integer.ParseInt(txtAmount3.Text);
				} 
			}
			catch(System.Exception ex) 
			{
				System.Console.WriteLine ("SmsActivity->lnrPayAmountClick->"  + ex.Message);
			}
		}

		void BackClick (object sender, System.EventArgs e)
		{
			try
			{
				OnBackPressed ();
			}
			catch(System.Exception ex) 
			{
				System.Console.WriteLine ("SmsActivity->BackClick->"  + ex.Message);
			}
		}

		public override void OnBackPressed ()
		{
			base.OnBackPressed ();
			try 
			{
				// Finish follows the base back handling and is paired with the top-to-bottom exit
				// animation that close also uses.
				Finish();
				Utils.ExitTopBottomAnim(this);
			}
			catch(System.Exception ex) 
			{
				System.Console.WriteLine ("SmsActivity->OnBackPressed->"  + ex.Message);
			}
		}
	}
}
