/*
 * Declares the managed side of the Java notification builder. It holds the class handle and the
 * threshold class and type that decide between virtual and non-virtual calls. The MPeople property
 * reads and writes the Java mPeople ArrayList field through JNI. The rest are static caches of
 * callback delegates and JNI method IDs, named after each Java method and its signature. All of
 * them start empty and are filled on first use.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App {
	public partial class NotificationCompat {
		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// FindClass fills this class handle the first time class_ref is read, and later reads
			/// reuse it.
			/// </summary>
			internal static new IntPtr java_class_handle;

			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold class and type work as in the style bindings: a runtime type that differs
			/// from Builder marks a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Cached ID of the Java constructor that takes a Context.
			/// </summary>
			static IntPtr id_ctor_Landroid_content_Context_;

			private static Delegate cb_getExtras;
			static IntPtr id_getExtras;

			/// <summary>
			/// JNI field ID for mPeople, shared by the getter and setter; whichever runs first
			/// resolves it.
			/// </summary>
			static IntPtr mPeople_jfieldId;

			[Register ("mPeople")]
			public global::System.Collections.IList MPeople {
				// Each get reads the field through JNI, so changes made on the Java side are seen.
				get {
					if (mPeople_jfieldId == IntPtr.Zero)
						mPeople_jfieldId = JNIEnv.GetFieldID (class_ref, "mPeople", "Ljava/util/ArrayList;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mPeople_jfieldId);
					// The list wrapper takes ownership of the local reference from GetObjectField,
					// so it is not deleted here.
					return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mPeople_jfieldId == IntPtr.Zero)
						mPeople_jfieldId = JNIEnv.GetFieldID (class_ref, "mPeople", "Ljava/util/ArrayList;");
					// Converts the managed list to a local JNI reference for SetField. Once
					// stored, the field holds its own reference. The local one is deleted in
					// finally, even if SetField fails.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, mPeople_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			static Delegate cb_getNotification;
			static IntPtr id_getNotification;

			static Delegate cb_addAction_ILjava_lang_CharSequence_Landroid_app_PendingIntent_;
			static IntPtr id_addAction_ILjava_lang_CharSequence_Landroid_app_PendingIntent_;

			static Delegate cb_addExtras_Landroid_os_Bundle_;
			static IntPtr id_addExtras_Landroid_os_Bundle_;

			static Delegate cb_addPerson_Ljava_lang_String_;
			static IntPtr id_addPerson_Ljava_lang_String_;

			static Delegate cb_build;
			static IntPtr id_build;

			static Delegate cb_extend_Lcom_solnetra_support_v4_app_NotificationCompat_Extender_;
			static IntPtr id_extend_Lcom_solnetra_support_v4_app_NotificationCompat_Extender_;

			/// <summary>
			/// Only a method ID is kept for limitCharSequenceLength, with no delegate beside it.
			/// </summary>
			static IntPtr id_limitCharSequenceLength_Ljava_lang_CharSequence_;

			static Delegate cb_setAutoCancel_Z;
			static IntPtr id_setAutoCancel_Z;

			static Delegate cb_setCategory_Ljava_lang_String_;
			static IntPtr id_setCategory_Ljava_lang_String_;

			static Delegate cb_setColor_I;
			static IntPtr id_setColor_I;

			static Delegate cb_setContent_Landroid_widget_RemoteViews_;
			static IntPtr id_setContent_Landroid_widget_RemoteViews_;

			static Delegate cb_setContentInfo_Ljava_lang_CharSequence_;
			static IntPtr id_setContentInfo_Ljava_lang_CharSequence_;

			static Delegate cb_setContentIntent_Landroid_app_PendingIntent_;
			static IntPtr id_setContentIntent_Landroid_app_PendingIntent_;

			static Delegate cb_setContentText_Ljava_lang_CharSequence_;
			static IntPtr id_setContentText_Ljava_lang_CharSequence_;

			static Delegate cb_setContentTitle_Ljava_lang_CharSequence_;
			static IntPtr id_setContentTitle_Ljava_lang_CharSequence_;

			static Delegate cb_setDefaults_I;
			static IntPtr id_setDefaults_I;

			static Delegate cb_setDeleteIntent_Landroid_app_PendingIntent_;
			static IntPtr id_setDeleteIntent_Landroid_app_PendingIntent_;

			static Delegate cb_setExtras_Landroid_os_Bundle_;
			static IntPtr id_setExtras_Landroid_os_Bundle_;

			static Delegate cb_setFullScreenIntent_Landroid_app_PendingIntent_Z;
			static IntPtr id_setFullScreenIntent_Landroid_app_PendingIntent_Z;

			static Delegate cb_setGroup_Ljava_lang_String_;
			static IntPtr id_setGroup_Ljava_lang_String_;

			static Delegate cb_setGroupSummary_Z;
			static IntPtr id_setGroupSummary_Z;

			static Delegate cb_setLargeIcon_Landroid_graphics_Bitmap_;
			static IntPtr id_setLargeIcon_Landroid_graphics_Bitmap_;

			/// <summary>
			/// III marks three int parameters.
			/// </summary>
			static Delegate cb_setLights_III;
			static IntPtr id_setLights_III;

			static Delegate cb_setLocalOnly_Z;
			static IntPtr id_setLocalOnly_Z;

			static Delegate cb_setNumber_I;
			static IntPtr id_setNumber_I;

			static Delegate cb_setOngoing_Z;
			static IntPtr id_setOngoing_Z;

			static Delegate cb_setOnlyAlertOnce_Z;
			static IntPtr id_setOnlyAlertOnce_Z;

			static Delegate cb_setPriority_I;
			static IntPtr id_setPriority_I;

			/// <summary>
			/// IIZ marks two ints followed by a boolean.
			/// </summary>
			static Delegate cb_setProgress_IIZ;
			static IntPtr id_setProgress_IIZ;

			static Delegate cb_setPublicVersion_Landroid_app_Notification_;
			static IntPtr id_setPublicVersion_Landroid_app_Notification_;

			static Delegate cb_setShowWhen_Z;
			static IntPtr id_setShowWhen_Z;

			/// <summary>
			/// The two setSmallIcon overloads, one int and two ints, get separate caches because
			/// their JNI signatures differ.
			/// </summary>
			static Delegate cb_setSmallIcon_I;
			static IntPtr id_setSmallIcon_I;

			static Delegate cb_setSmallIcon_II;
			static IntPtr id_setSmallIcon_II;

			static Delegate cb_setSortKey_Ljava_lang_String_;
			static IntPtr id_setSortKey_Ljava_lang_String_;

			/// <summary>
			/// Delegate cache for setSound, whose parameter is a Uri.
			/// </summary>
			static Delegate cb_setSound_Landroid_net_Uri_;
		}
	}
}
