/*
 * Two broadcast receivers hand push events to the SplashActivity held in their activity property.
 * One forwards registration intents to checkMessage; the other passes a message's JSON payload
 * string to doOnMessageReceive.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using SeldeVel.Push;
using System;

namespace PelvaVan.Android
{
	class LocalRegisterBroadcastReceiver : SeldeVel.Push.Utils.RegisterBroadcastReceiver
	{
		/// <summary>
		/// Must be set before the receiver is registered; if it is null, the call throws and the
		/// catch only logs it.
		/// </summary>
		public SplashActivity activity { get; set; }
		
		protected override void OnRegisterActionReceive(Context p0, Intent intent)
		{
            try
            {
                activity.checkMessage(intent);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("LocalRegisterBroadcastReceiver->OnRegisterActionReceive->" + ex.Message);
            }
		}
	}

	class LocalMessageBroadcastReceiver : BasePushMessageReceiver
	{
		public SplashActivity activity { get; set; }
		
		protected override void OnMessageReceive(Intent intent)
		{
            try
            {
                //JSON_DATA_KEY contains JSON payload of push notification.
                activity.doOnMessageReceive(intent.GetStringExtra("pw_data_json_string"));
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("LocalMessageBroadcastReceiver->OnMessageReceive->" + ex.Message);
            }
		}
	}
}
