/*
 * Binds a Java interface for a record of beacon data. It holds latitude and longitude as boxed
 * Java Doubles, string values read and written by key, and a dirty flag. Its sync method reports
 * back through a data notifier. Register ties each accessor and method to its Java name and JNI
 * signature.
 */
using System;
using Android.Runtime;

namespace Com.Belderel.Ibeacon {
	[Register ("com/belderel/ibeacon/IBeaconData", "", "Com.Belderel.Ibeacon.IBeaconDataInvoker")]
	public interface IBeaconData : IJavaObject {
	
		bool IsDirty {
			[Register ("isDirty", "()Z", "GetIsDirtyHandler:Com.Belderel.Ibeacon.IBeaconDataInvoker, SolnetraSDK")]
			get;
		}
		/// <summary>
		/// The property is a Java.Lang.Double reference rather than a double, so it can hold null;
		/// check for null before unboxing.
		/// </summary>
		Java.Lang.Double Latitude {
			[Register ("getLatitude", "()Ljava/lang/Double;", "GetGetLatitudeHandler:Com.Belderel.Ibeacon.IBeaconDataInvoker, SolnetraSDK")]
			get;
			[Register ("setLatitude", "(Ljava/lang/Double;)V", "GetSetLatitude_Ljava_lang_Double_Handler:Com.Belderel.Ibeacon.IBeaconDataInvoker, SolnetraSDK")]
			set;
		}
		Java.Lang.Double Longitude {
			[Register ("getLongitude", "()Ljava/lang/Double;", "GetGetLongitudeHandler:Com.Belderel.Ibeacon.IBeaconDataInvoker, SolnetraSDK")]
			get;
			[Register ("setLongitude", "(Ljava/lang/Double;)V", "GetSetLongitude_Ljava_lang_Double_Handler:Com.Belderel.Ibeacon.IBeaconDataInvoker, SolnetraSDK")]
			set;
		}

		[Register ("get", "(Ljava/lang/String;)Ljava/lang/String;", "GetGet_Ljava_lang_String_Handler:Com.Belderel.Ibeacon.IBeaconDataInvoker, SolnetraSDK")]
		string Get (string p0);
		[Register ("set", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSet_Ljava_lang_String_Ljava_lang_String_Handler:Com.Belderel.Ibeacon.IBeaconDataInvoker, SolnetraSDK")]
		void Set (string p0, string p1);

		[Register ("sync", "(Lcom/belderel/ibeacon/IBeaconDataNotifier;)V", "GetSync_Lcom_belderel_ibeacon_IBeaconDataNotifier_Handler:Com.Belderel.Ibeacon.IBeaconDataInvoker, SolnetraSDK")]
		void Sync (IBeaconDataNotifier p0);
	}
}
