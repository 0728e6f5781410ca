// Stand-in for the push SDK classes the app uses (PushManager, BasePushMessageReceiver,
// RegisterBroadcastReceiver). Registering gives this device a token, sent to the app as the SDK's
// registration broadcast with the REGISTER_EVENT extra. PushManager.ReceivePush is where a message
// arrives (the device console's push command): it is sent as the SDK's message broadcast with the
// JSON payload in the "pw_data_json_string" extra.
using System;
using Android.App;
using Android.Content;

namespace SeldeVel.Push
{
	public class PushManager
	{
		static readonly PushManager instance = new PushManager ();
		static string token;
		Context context;

		public static PushManager GetInstance (Context context)
		{
			return instance;
		}

		public void OnStartup (Context context)
		{
			this.context = context.ApplicationContext;
		}

		public void RegisterForPushNotifications ()
		{
			if (token == null)
				token = Guid.NewGuid ().ToString ("N");
			Intent intent = new Intent (context.PackageName + ".com.seldevel.android.push.REGISTER_BROAD_CAST_ACTION");
			intent.PutExtra ("REGISTER_EVENT", token);
			context.SendBroadcast (intent);
		}

		public static void ReceivePush (string json)
		{
			Context context = Application.Context;
			Intent intent = new Intent (context.PackageName + ".action.PUSH_MESSAGE_RECEIVE");
			intent.PutExtra ("pw_data_json_string", json);
			context.SendBroadcast (intent);
		}
	}

	public abstract class BasePushMessageReceiver : BroadcastReceiver
	{
		public override void OnReceive (Context context, Intent intent)
		{
			OnMessageReceive (intent);
		}

		protected abstract void OnMessageReceive (Intent intent);
	}
}

namespace SeldeVel.Push.Utils
{
	public abstract class RegisterBroadcastReceiver : BroadcastReceiver
	{
		public override void OnReceive (Context context, Intent intent)
		{
			OnRegisterActionReceive (context, intent);
		}

		protected abstract void OnRegisterActionReceive (Context p0, Intent intent);
	}
}
