/*
 * Lets a Java getLocalOnly call reach managed code, and lets a managed GetLocalOnly call reach
 * Java, each through one wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App {
	public partial class NotificationCompat {

		/// <summary>
		/// The rest of NotificationCompatImplApi20 (in NotificationCompat_NotificationCompatImplApi20.cs):
		/// the getLocalOnly callback its handler creates the delegate for, and the override that
		/// uses its cached ID.
		/// </summary>
		public partial class NotificationCompatImplApi20 {

			/// <summary>
			/// Java's entry point. Both references stay owned by the caller, hence DoNotTransfer,
			/// and the virtual call lets a managed override answer.
			/// </summary>
			static bool n_GetLocalOnly_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplApi20 __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplApi20> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.GetLocalOnly (p0);
			}

			[Register ("getLocalOnly", "(Landroid/app/Notification;)Z", "GetGetLocalOnly_Landroid_app_Notification_Handler")]
			public unsafe override bool GetLocalOnly (global::Android.App.Notification p0)
			{
				if (id_getLocalOnly_Landroid_app_Notification_ == IntPtr.Zero)
					id_getLocalOnly_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "getLocalOnly", "(Landroid/app/Notification;)Z");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					bool __ret;
					// An exact type match gives a virtual Java call. For a managed subclass, the
					// method is called nonvirtually on this Java class, so a subclass override
					// that calls base does not loop back into itself. That branch looks up its
					// method ID on every call.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallBooleanMethod  (Handle, id_getLocalOnly_Landroid_app_Notification_, __args);
					else
						__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalOnly", "(Landroid/app/Notification;)Z"), __args);
					return __ret;
				} finally {
				}
			}
		}
	}
}
