using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App {
	public partial class NotificationCompat {

		/// <summary>
		/// The other half of NotificationCompatImplBase (its accessors are in
		/// NotificationCompat_NotificationCompatImplBase.Accessors.cs): the class handle, the
		/// wrapping constructor, build, which the Jellybean, KitKat and Api20 classes override,
		/// and the cached IDs and delegates of its methods.
		/// </summary>
		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$NotificationCompatImplBase", DoNotGenerateAcw=true)]
		public partial class NotificationCompatImplBase {

			/// <summary>
			/// Holds the base Java class reference. FindClass fills it on first use and returns it
			/// after that.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Every method id in this class is resolved against this reference. The Api20 class
			/// hides it with its own, so its ids come from its own Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$NotificationCompatImplBase", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nonvirtual calls from managed subclasses land on the base Java methods through this
			/// reference.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// A managed subclass compares unequal to this type and so takes the nonvirtual
				// path in every wrapper.
				get { return typeof (NotificationCompatImplBase); }
			}

			/// <summary>
			/// The runtime wraps existing Java instances through this constructor. The transfer
			/// value says who owns javaReference.
			/// </summary>
			protected NotificationCompatImplBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Its own IDs and delegates: without them the names in its methods would
			// reach the outer class's static method IDs.
			static Delegate cb_getActionCount_Landroid_app_Notification_;
			static IntPtr id_getActionCount_Landroid_app_Notification_;
			static Delegate cb_getCategory_Landroid_app_Notification_;
			static IntPtr id_getCategory_Landroid_app_Notification_;
			static Delegate cb_getExtras_Landroid_app_Notification_;
			static IntPtr id_getExtras_Landroid_app_Notification_;
			static Delegate cb_getGroup_Landroid_app_Notification_;
			static IntPtr id_getGroup_Landroid_app_Notification_;
			static Delegate cb_getLocalOnly_Landroid_app_Notification_;
			static IntPtr id_getLocalOnly_Landroid_app_Notification_;
			static Delegate cb_getSortKey_Landroid_app_Notification_;
			static IntPtr id_getSortKey_Landroid_app_Notification_;
			static Delegate cb_isGroupSummary_Landroid_app_Notification_;
			static IntPtr id_isGroupSummary_Landroid_app_Notification_;

#pragma warning disable 0169
			/// <summary>
			/// The int in the Func cast matches the "I" return of getActionCount.
			/// </summary>
			static Delegate GetGetActionCount_Landroid_app_Notification_Handler ()
			{
				if (cb_getActionCount_Landroid_app_Notification_ == null)
					cb_getActionCount_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetActionCount_Landroid_app_Notification_);
				return cb_getActionCount_Landroid_app_Notification_;
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for the build connector. A null value means it has not been created
			/// yet.
			/// </summary>
			static Delegate cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
#pragma warning disable 0169
			static Delegate GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler ()
			{
				if (cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == null)
					cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_);
				return cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			}

			/// <summary>
			/// The handles are borrowed. The returned Notification goes back to Java as a new local
			/// reference.
			/// </summary>
			static IntPtr n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build (p0));
			}
#pragma warning restore 0169

			static IntPtr id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			[Register ("build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;", "GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler")]
			public virtual unsafe global::Android.App.Notification Build (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
			{
				// The build id is resolved against the base class reference on first use.
				if (id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
					id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallObjectMethod  (Handle, id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
