/*
 * Tells the Android runtime's TypeManager how to turn Java class names in four packages into
 * managed types. RegisterPackages hands over the package prefixes together with one lookup
 * delegate per prefix. When the runtime needs a managed type for a Java class under one of those
 * prefixes, it calls the matching delegate. Each delegate builds its static table of
 * "javaName:ManagedName" pairs on first use and passes it to Lookup, which turns the managed name
 * into a Type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// These tables are built lazily, one per package; each stays null until its lookup method
		/// first runs and is then reused on every later call.
		/// </summary>
		static string[] package_com_seldevel_android_push_mappings;

		static string[] package_com_seldevel_android_push_data_mappings;

		static string[] package_com_seldevel_android_push_preference_mappings;

		static string[] package_com_seldevel_android_push_utils_mappings;
		
		public static void RegisterPackages ()
		{
			// Prefixes and delegates are matched by position, so an entry added to one array needs
			// its counterpart at the same index in the other.
			var to_register          = new string [] {
				"com/seldevel/android/push",
				"com/seldevel/android/push/data",
				"com/seldevel/android/push/preference",
				"com/seldevel/android/push/utils",
			};
			var package_lookup       = new Converter<string, Type> [] {
				lookup_com_seldevel_android_push_package,
				lookup_com_seldevel_android_push_data_package,
				lookup_com_seldevel_android_push_preference_package,
				lookup_com_seldevel_android_push_utils_package,
			};
			TypeManager.RegisterPackages (to_register, package_lookup);
		}
		
		/// <summary>
		/// Returns null when TypeManager finds no managed name for the Java name, and also when
		/// Type.GetType cannot resolve the managed name, since that overload returns null instead
		/// of throwing.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			return managedType == null ? null : Type.GetType (managedType);
		}
		
		static Type lookup_com_seldevel_android_push_package (string klass)
		{
			// Example: for klass "com/seldevel/android/push/BootReceiver", this table is built if
			// still null, and its entry for that class pairs it with SeldeVel.Push.BootReceiver,
			// the name handed to Type.GetType.
			if (package_com_seldevel_android_push_mappings == null) {
				package_com_seldevel_android_push_mappings = new string[] {
					"com/seldevel/android/push/AlarmReceiver:SeldeVel.Push.AlarmReceiver",
					"com/seldevel/android/push/BasePushMessageReceiver:SeldeVel.Push.BasePushMessageReceiver",
					"com/seldevel/android/push/BootReceiver:SeldeVel.Push.BootReceiver",
					"com/seldevel/android/push/DeviceRegistrar:SeldeVel.Push.DeviceRegistrar",
					"com/seldevel/android/push/GeoLocationService:SeldeVel.Push.GeoLocationService",
					"com/seldevel/android/push/MessageActivity:SeldeVel.Push.MessageActivity",
					"com/seldevel/android/push/PackageRemoveReceiver:SeldeVel.Push.PackageRemoveReceiver",
					"com/seldevel/android/push/PushEventsTransmitter:SeldeVel.Push.PushEventsTransmitter",
					"com/seldevel/android/push/PushHandlerActivity:SeldeVel.Push.PushHandlerActivity",
					"com/seldevel/android/push/PushManager:SeldeVel.Push.PushManager",
					"com/seldevel/android/push/PushPersistance:SeldeVel.Push.PushPersistance",
					"com/seldevel/android/push/PushServiceHelper:SeldeVel.Push.PushServiceHelper",
					"com/seldevel/android/push/PushWebview:SeldeVel.Push.PushWebview",
					"com/seldevel/android/push/PushWebview$GetPageTask:SeldeVel.Push.PushWebview/GetPageTask",
					"com/seldevel/android/push/PushWebview$HelloWebViewClient:SeldeVel.Push.PushWebview/HelloWebViewClient",
				};
			}
			return Lookup (package_com_seldevel_android_push_mappings, klass);
		}

		static Type lookup_com_seldevel_android_push_data_package (string klass)
		{
			// This table follows the same lazy pattern but holds a single entry, so any other
			// class under this prefix has no pair to resolve.
			if (package_com_seldevel_android_push_data_mappings == null) {
				package_com_seldevel_android_push_data_mappings = new string[] {
					"com/seldevel/android/push/data/PushZoneLocation:SeldeVel.Push.Data.PushZoneLocation",
				};
			}
			return Lookup (package_com_seldevel_android_push_data_mappings, klass);
		}

		static Type lookup_com_seldevel_android_push_preference_package (string klass)
		{
			if (package_com_seldevel_android_push_preference_mappings == null) {
				package_com_seldevel_android_push_preference_mappings = new string[] {
					"com/seldevel/android/push/preference/SoundType:SeldeVel.Push.Preference.SoundType",
					"com/seldevel/android/push/preference/VibrateType:SeldeVel.Push.Preference.VibrateType",
				};
			}
			return Lookup (package_com_seldevel_android_push_preference_mappings, klass);
		}

		static Type lookup_com_seldevel_android_push_utils_package (string klass)
		{
			if (package_com_seldevel_android_push_utils_mappings == null) {
				package_com_seldevel_android_push_utils_mappings = new string[] {
					"com/seldevel/android/push/utils/GeneralUtils:SeldeVel.Push.Utils.GeneralUtils",
					"com/seldevel/android/push/utils/JsonUtils:SeldeVel.Push.Utils.JsonUtils",
					"com/seldevel/android/push/utils/LocalScheduledUtils:SeldeVel.Push.Utils.LocalScheduledUtils",
					"com/seldevel/android/push/utils/ObjectSerializer:SeldeVel.Push.Utils.ObjectSerializer",
					"com/seldevel/android/push/utils/PreferenceUtils:SeldeVel.Push.Utils.PreferenceUtils",
					"com/seldevel/android/push/utils/PrefsUtils:SeldeVel.Push.Utils.PrefsUtils",
					"com/seldevel/android/push/utils/RegisterBroadcastReceiver:SeldeVel.Push.Utils.RegisterBroadcastReceiver",
					"com/seldevel/android/push/utils/WorkerTask:SeldeVel.Push.Utils.WorkerTask",
				};
			}
			return Lookup (package_com_seldevel_android_push_utils_mappings, klass);
		}
	}
}
