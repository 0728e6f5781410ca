using System;
using Android.Runtime;

namespace Com.Belderel.Ibeacon.Client {

	// Binding of the Java class com.belderel.ibeacon.client.DataProviderException (not in the repo).
	// Only named by IBeaconDataNotifier.IBeaconDataUpdate.
	[global::Android.Runtime.Register ("com/belderel/ibeacon/client/DataProviderException", DoNotGenerateAcw=true)]
	public class DataProviderException : global::Java.Lang.Exception {
	}
}
