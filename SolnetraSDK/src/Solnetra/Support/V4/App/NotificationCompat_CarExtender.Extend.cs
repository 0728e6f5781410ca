/*
 * Completes the car extender binding with its extend call, which passes a builder to Java and
 * returns the builder Java gives back.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App {
	public partial class NotificationCompat {
		public sealed partial class CarExtender {

			/// <summary>
			/// IExtender for the car extender, as WearableExtender.Extend: the builder is handed to
			/// Java and Java's returned builder is wrapped for the caller.
			/// </summary>
			[global::Android.Runtime.Register ("extend", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "")]
			public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder Extend (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
			{
				// The method ID is looked up on the first call and kept in the static field that
				// CarExtender declares.
				if (id_extend_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
					id_extend_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "extend", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// CarExtender is sealed, so only a plain virtual call is made. The returned
					// local reference goes to the wrapper with TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod (Handle, id_extend_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
