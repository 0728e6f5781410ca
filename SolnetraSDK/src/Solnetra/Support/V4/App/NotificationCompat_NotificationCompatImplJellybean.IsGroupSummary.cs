using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App
{
	public partial class NotificationCompat
	{
		public partial class NotificationCompatImplJellybean
		{
			/// <summary>
			/// This is the Jellybean counterpart of the KitKat handler. Each class caches its own
			/// delegate.
			/// </summary>
			static Delegate GetIsGroupSummary_Landroid_app_Notification_Handler ()
			{
				if (cb_isGroupSummary_Landroid_app_Notification_ == null)
					cb_isGroupSummary_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsGroupSummary_Landroid_app_Notification_);
				return cb_isGroupSummary_Landroid_app_Notification_;
			}
			
			/// <summary>
			/// Both handles are borrowed from the JNI frame, so the wrappers are created with
			/// DoNotTransfer.
			/// </summary>
			static bool n_IsGroupSummary_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplJellybean __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplJellybean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.IsGroupSummary (p0);
			}
			
			/// <summary>
			/// The registration string must stay identical to the KitKat one so the same Java
			/// method binds in both classes.
			/// </summary>
			[Register ("isGroupSummary", "(Landroid/app/Notification;)Z", "GetIsGroupSummary_Landroid_app_Notification_Handler")]
			public unsafe override bool IsGroupSummary (global::Android.App.Notification p0)
			{
				if (id_isGroupSummary_Landroid_app_Notification_ == IntPtr.Zero)
					id_isGroupSummary_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "isGroupSummary", "(Landroid/app/Notification;)Z");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					bool __ret;
					// A managed subclass calls the Java isGroupSummary nonvirtually on
					// ThresholdClass, so its own override is not dispatched back into from Java.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallBooleanMethod  (Handle, id_isGroupSummary_Landroid_app_Notification_, __args);
					else
						__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGroupSummary", "(Landroid/app/Notification;)Z"), __args);
					return __ret;
				} finally {
				}
			}
			
		}
	}
}
