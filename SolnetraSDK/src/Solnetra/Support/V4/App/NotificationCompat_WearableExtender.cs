using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App {
	public partial class NotificationCompat {

		/// <summary>
		/// The other half of WearableExtender (its members are in
		/// NotificationCompat_WearableExtender.Members.cs): its own class handle, so its
		/// method IDs are looked up on the WearableExtender Java class and not on the outer
		/// NotificationCompat one, the wrapping constructor, and the cached method IDs.
		/// </summary>
		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$WearableExtender", DoNotGenerateAcw=true)]
		public sealed partial class WearableExtender {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$WearableExtender", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (WearableExtender); }
			}

			internal WearableExtender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_Landroid_app_Notification_;
			static IntPtr id_getBackground;
			static IntPtr id_getContentAction;
			static IntPtr id_getContentIcon;
			static IntPtr id_getContentIconGravity;
			static IntPtr id_getContentIntentAvailableOffline;
			static IntPtr id_getCustomContentHeight;
			static IntPtr id_getCustomSizePreset;
			static IntPtr id_getDisplayIntent;
			static IntPtr id_getGravity;
			static IntPtr id_getHintAvoidBackgroundClipping;
			static IntPtr id_getHintHideIcon;
			static IntPtr id_getHintScreenTimeout;
			static IntPtr id_getHintShowBackgroundOnly;
			static IntPtr id_getPages;
			static IntPtr id_getStartScrollBottom;
			static IntPtr id_addPage_Landroid_app_Notification_;
			static IntPtr id_addPages_Ljava_util_List_;
			static IntPtr id_clearActions;
			static IntPtr id_clearPages;
			static IntPtr id_clone;
			static IntPtr id_extend_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			static IntPtr id_setBackground_Landroid_graphics_Bitmap_;
			static IntPtr id_setContentAction_I;
			static IntPtr id_setContentIcon_I;
			static IntPtr id_setContentIconGravity_I;
			static IntPtr id_setContentIntentAvailableOffline_Z;
			static IntPtr id_setCustomContentHeight_I;
			static IntPtr id_setCustomSizePreset_I;
			static IntPtr id_setDisplayIntent_Landroid_app_PendingIntent_;
			static IntPtr id_setGravity_I;
			static IntPtr id_setHintAvoidBackgroundClipping_Z;
			static IntPtr id_setHintHideIcon_Z;
			static IntPtr id_setHintScreenTimeout_I;
			static IntPtr id_setHintShowBackgroundOnly_Z;
			static IntPtr id_setStartScrollBottom_Z;
		}
	}
}
