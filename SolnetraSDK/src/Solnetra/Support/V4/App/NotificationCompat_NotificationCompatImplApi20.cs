/*
 * Binds the API-20 Java notification implementation for build, getGroup and getLocalOnly,
 * overriding the KitKat binding. Each Java method has three parts: an override that calls Java, a
 * static n_ callback through which Java calls managed code, and a handler getter that creates and
 * caches the callback's delegate. The Register attribute names that handler getter. Method IDs and
 * delegates live in static fields that are filled on first use and shared across instances. Each
 * override chooses between a virtual and a nonvirtual Java call by comparing the runtime type with
 * ThresholdType.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App
{
	public partial class NotificationCompat
	{
		public partial class NotificationCompatImplApi20 : NotificationCompatImplKitKat
		{
			/// <summary>
			/// Filled by FindClass on the first read of class_ref, so the Java class is resolved
			/// once.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$NotificationCompatImplApi20", ref java_class_handle);
				}
			}
			
			/// <summary>
			/// These two overrides point the binding at this Java class and managed type. Each
			/// override below compares GetType() with ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NotificationCompatImplApi20); }
			}

			/// <summary>
			/// Wraps a Java object that already exists. The transfer argument decides whether this
			/// wrapper takes over the reference.
			/// </summary>
			protected NotificationCompatImplApi20 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}	
			/// <summary>
			/// Kept in a static field so the delegate is made once and stays reachable while Java
			/// may call it.
			/// </summary>
			private static Delegate cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			
			static Delegate GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler ()
			{
				if (cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == null)
					cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_);
				return cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			}
			
			/// <summary>
			/// Entry from Java. The this reference and the builder are wrapped without taking their
			/// references. Build is called virtually, so a managed override runs. The Notification
			/// is returned to Java as a new local reference.
			/// </summary>
			static IntPtr n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplApi20 __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplApi20> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build (p0));
			}
			
			private static IntPtr id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			[Register ("build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;", "GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler")]
			public unsafe override global::Android.App.Notification Build (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
			{
				// The ID is looked up against this class on the first call. The nonvirtual branch
				// below looks up its own ID each time.
				if (id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
					id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					global::Android.App.Notification __ret;
					// Example: for a managed subclass of NotificationCompatImplApi20, GetType()
					// differs from ThresholdType. So build is called nonvirtually on this Java
					// class, and Java's own implementation runs instead of the subclass override.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<Android.App.Notification> (JNIEnv.CallObjectMethod  (Handle, id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<Android.App.Notification> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}
			private static Delegate cb_getGroup_Landroid_app_Notification_;
			
			static Delegate GetGetGroup_Landroid_app_Notification_Handler ()
			{
				if (cb_getGroup_Landroid_app_Notification_ == null)
					cb_getGroup_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGroup_Landroid_app_Notification_);
				return cb_getGroup_Landroid_app_Notification_;
			}
			
			/// <summary>
			/// Works like the build callback, but the managed string result is turned into a new
			/// Java string.
			/// </summary>
			static IntPtr n_GetGroup_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplApi20 __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplApi20> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetGroup (p0));
			}
			
			private static IntPtr id_getGroup_Landroid_app_Notification_;
			[Register ("getGroup", "(Landroid/app/Notification;)Ljava/lang/String;", "GetGetGroup_Landroid_app_Notification_Handler")]
			public unsafe override global::System.String GetGroup (global::Android.App.Notification p0)
			{
				if (id_getGroup_Landroid_app_Notification_ == IntPtr.Zero)
					id_getGroup_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "getGroup", "(Landroid/app/Notification;)Ljava/lang/String;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					String __ret;
					// GetString reads the returned Java string. With TransferLocalRef it also
					// takes the local reference, so that reference is released.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGroup_Landroid_app_Notification_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGroup", "(Landroid/app/Notification;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}
			private static Delegate cb_getLocalOnly_Landroid_app_Notification_;
			
			/// <summary>
			/// The callback this getter wraps is n_GetLocalOnly_Landroid_app_Notification_, defined
			/// next to the GetLocalOnly override. Its delegate returns bool to match the Java
			/// result type Z.
			/// </summary>
			static Delegate GetGetLocalOnly_Landroid_app_Notification_Handler ()
			{
				if (cb_getLocalOnly_Landroid_app_Notification_ == null)
					cb_getLocalOnly_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetLocalOnly_Landroid_app_Notification_);
				return cb_getLocalOnly_Landroid_app_Notification_;
			}

			/// <summary>
			/// Shared with the GetLocalOnly override, which fills it on its first call.
			/// </summary>
			private static IntPtr id_getLocalOnly_Landroid_app_Notification_;
			private static Delegate cb_getSortKey_Landroid_app_Notification_;
			private static IntPtr id_getSortKey_Landroid_app_Notification_;
			private static Delegate cb_isGroupSummary_Landroid_app_Notification_;
			private static IntPtr id_isGroupSummary_Landroid_app_Notification_;
		}
	}
}
