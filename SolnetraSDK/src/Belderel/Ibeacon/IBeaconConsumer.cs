/*
 * Binds a Java interface for an object that can supply an application context, bind and unbind a
 * service connection, and receive a callback once the beacon service connects. Calls coming from
 * Java reach a managed implementation through the handler getters named on the invoker class.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Content;

namespace Com.Belderel.Ibeacon {
	[Register ("com/belderel/ibeacon/IBeaconConsumer", "", "Com.Belderel.Ibeacon.IBeaconConsumerInvoker")]
	public interface IBeaconConsumer : IJavaObject {
		Context ApplicationContext {
			[Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler:Com.Belderel.Ibeacon.IBeaconConsumerInvoker, SolnetraSDK")]
			get;
		}

		[Register ("bindService", "(Landroid/content/Intent;Landroid/content/ServiceConnection;I)Z", "GetBindService_Landroid_content_Intent_Landroid_content_ServiceConnection_IHandler:Com.Belderel.Ibeacon.IBeaconConsumerInvoker, SolnetraSDK")]
		bool BindService (Android.Content.Intent p0, Android.Content.IServiceConnection p1, int p2);

		[Register ("onIBeaconServiceConnect", "()V", "GetOnIBeaconServiceConnectHandler:Com.Belderel.Ibeacon.IBeaconConsumerInvoker, SolnetraSDK")]
		void OnIBeaconServiceConnect ();

		[Register ("unbindService", "(Landroid/content/ServiceConnection;)V", "GetUnbindService_Landroid_content_ServiceConnection_Handler:Com.Belderel.Ibeacon.IBeaconConsumerInvoker, SolnetraSDK")]
		void UnbindService (Android.Content.IServiceConnection p0);
	}

}
