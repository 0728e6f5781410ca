using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App
{
	public partial class NotificationCompat
	{
		public partial class NotificationCompatImplJellybean
		{
			/// <summary>
			/// This is the entry point Java calls when a Java-side override is bound to managed
			/// code. The incoming handles are borrowed from the JNI caller, so they are wrapped
			/// with DoNotTransfer and never released here.
			/// </summary>
			static IntPtr n_GetSortKey_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplJellybean __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplJellybean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				// NewString creates a new local reference that is handed back to Java as the
				// return value. This method does not free it.
				return JNIEnv.NewString (__this.GetSortKey (p0));
			}
			
			/// <summary>
			/// The Java name and JNI signature must match the Java method exactly, or registration
			/// fails. The signature reads as: takes a Notification, returns a String. The third
			/// argument names the static method that supplies the native callback.
			/// </summary>
			[Register ("getSortKey", "(Landroid/app/Notification;)Ljava/lang/String;", "GetGetSortKey_Landroid_app_Notification_Handler")]
			public unsafe override global::System.String GetSortKey (global::Android.App.Notification p0)
			{
				// The method id is looked up lazily and cached. A zero id means it has not been
				// resolved yet. Concurrent first calls may both look it up, which yields the same
				// id.
				if (id_getSortKey_Landroid_app_Notification_ == IntPtr.Zero)
					id_getSortKey_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "getSortKey", "(Landroid/app/Notification;)Ljava/lang/String;");
				try {
					// One JValue slot matches the single Notification parameter in the signature.
					// The stack buffer lives only for the duration of the call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					String __ret;
					// When the runtime type is exactly this binding class, a normal virtual call
					// is enough. A managed subclass instead takes the nonvirtual path, pinned to
					// ThresholdClass. A virtual call there would dispatch back into the managed
					// override through Java and recurse.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSortKey_Landroid_app_Notification_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSortKey", "(Landroid/app/Notification;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}
			
		}
	}
}
