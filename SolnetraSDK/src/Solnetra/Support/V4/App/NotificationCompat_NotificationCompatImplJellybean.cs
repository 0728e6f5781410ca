/*
 * Lets managed code call a Java notification helper class through JNI, and lets Java call back
 * into managed subclasses that override its methods. Each public override caches its JNI method ID
 * on first use and then calls Java with either virtual or nonvirtual dispatch, depending on the
 * runtime type. Each has a matching static handler and native callback that turn incoming JNI
 * handles into managed objects, call the managed override, and convert the result back. The class
 * handle, method IDs and callback delegates live in static fields that start empty and are filled
 * lazily, so no setup call is needed before use.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App
{
	public partial class NotificationCompat : Java.Lang.Object
	{
		[Register ("com/solnetra/support/v4/app/NotificationCompat$NotificationCompatImplJellybean", DoNotGenerateAcw=true)]
		public partial class NotificationCompatImplJellybean : global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase {

			/// <summary>
			/// Holds the JNI class reference once resolved. FindClass takes it by ref, fills it on
			/// the first lookup and reuses it afterwards. The new modifier hides the base class
			/// field of the same name, so this type resolves its own Java class instead of the base
			/// one.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$NotificationCompatImplJellybean", ref java_class_handle);
				}
			}

			/// <summary>
			/// Each method compares its runtime type with ThresholdType. If they are equal, the
			/// object is exactly this binding, so a virtual Java call is correct. Otherwise a
			/// managed subclass may override the method, and a virtual call would route back into
			/// that override and recurse, so the call is made nonvirtually against this class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (NotificationCompatImplJellybean); }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java object; transfer tells the base class
			/// whether it takes ownership of javaReference or must leave it to the caller.
			/// </summary>
			protected NotificationCompatImplJellybean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;", "GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler")]
			public override unsafe global::Android.App.Notification Build (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
			{
				// A zero ID means build has not been resolved yet; the lookup runs once and the
				// cached ID is reused on every later call through the virtual path.
				if (id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
					id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;");
				try {
					// One JValue slot on the stack for the single argument; it only needs to live
					// for the duration of the JNI call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// For a managed subclass, for example one overriding Build, GetType differs
					// from ThresholdType, so the nonvirtual branch runs and looks up the method ID
					// on each call rather than using the cache. In both branches TransferLocalRef
					// hands the returned local reference to the managed wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.App.Notification>(JNIEnv.CallObjectMethod  (Handle, id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.App.Notification>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Keeps the callback delegate reachable through a static field, so it is created only
			/// once and the native side keeps a live target.
			/// </summary>
			static Delegate cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
		#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute's third argument; the runtime finds it by that name
			/// when binding the Java method to managed code.
			/// </summary>
			static Delegate GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler ()
			{
				if (cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == null)
					cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_);
				return cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			}

			/// <summary>
			/// Runs when Java invokes build on the Java peer of a managed object. DoNotTransfer is
			/// used because both incoming references still belong to the Java caller. The
			/// Notification result is then returned to Java as a new local handle.
			/// </summary>
			static IntPtr n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplJellybean __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplJellybean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for build; zero until the first call resolves it.
			/// </summary>
			static IntPtr id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			/// <summary>
			/// Returns a Java int, so the result comes straight back from CallIntMethod with no
			/// wrapping or reference ownership to manage.
			/// </summary>
			[Register ("getActionCount", "(Landroid/app/Notification;)I", "GetGetActionCount_Landroid_app_Notification_Handler")]
			public override unsafe int GetActionCount (global::Android.App.Notification p0)
			{
				if (id_getActionCount_Landroid_app_Notification_ == IntPtr.Zero)
					id_getActionCount_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "getActionCount", "(Landroid/app/Notification;)I");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Uses the same dispatch rule as Build. Only the virtual path uses the cached
					// method ID.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getActionCount_Landroid_app_Notification_, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActionCount", "(Landroid/app/Notification;)I"), __args);
				} finally {
				}
			}

			static Delegate cb_getActionCount_Landroid_app_Notification_;
		#pragma warning disable 0169
			static Delegate GetGetActionCount_Landroid_app_Notification_Handler ()
			{
				if (cb_getActionCount_Landroid_app_Notification_ == null)
					cb_getActionCount_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetActionCount_Landroid_app_Notification_);
				return cb_getActionCount_Landroid_app_Notification_;
			}

			/// <summary>
			/// The managed int passes back to Java unchanged; only the two reference arguments need
			/// wrapping.
			/// </summary>
			static int n_GetActionCount_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplJellybean __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplJellybean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.GetActionCount (p0);
			}
#pragma warning restore 0169

			static IntPtr id_getActionCount_Landroid_app_Notification_;
			/// <summary>
			/// Follows the same pattern as Build, but the returned Java object is wrapped as a
			/// Bundle, and the wrapper takes over the local reference.
			/// </summary>
			[Register ("getExtras", "(Landroid/app/Notification;)Landroid/os/Bundle;", "GetGetExtras_Landroid_app_Notification_Handler")]
			public override unsafe global::Android.OS.Bundle GetExtras (global::Android.App.Notification p0)
			{
				if (id_getExtras_Landroid_app_Notification_ == IntPtr.Zero)
					id_getExtras_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "getExtras", "(Landroid/app/Notification;)Landroid/os/Bundle;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(JNIEnv.CallObjectMethod  (Handle, id_getExtras_Landroid_app_Notification_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtras", "(Landroid/app/Notification;)Landroid/os/Bundle;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_getExtras_Landroid_app_Notification_;
		#pragma warning disable 0169
			static Delegate GetGetExtras_Landroid_app_Notification_Handler ()
			{
				if (cb_getExtras_Landroid_app_Notification_ == null)
					cb_getExtras_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExtras_Landroid_app_Notification_);
				return cb_getExtras_Landroid_app_Notification_;
			}

			static IntPtr n_GetExtras_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplJellybean __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplJellybean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Converts the managed Bundle result into a fresh local handle for the Java
				// caller.
				return JNIEnv.ToLocalJniHandle (__this.GetExtras (p0));
			}
#pragma warning restore 0169

			static IntPtr id_getExtras_Landroid_app_Notification_;
			/// <summary>
			/// The Java String result is read into a managed string by JNIEnv.GetString, which also
			/// takes ownership of the returned local reference.
			/// </summary>
			[Register ("getGroup", "(Landroid/app/Notification;)Ljava/lang/String;", "GetGetGroup_Landroid_app_Notification_Handler")]
			public override unsafe string GetGroup (global::Android.App.Notification p0)
			{
				if (id_getGroup_Landroid_app_Notification_ == IntPtr.Zero)
					id_getGroup_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "getGroup", "(Landroid/app/Notification;)Ljava/lang/String;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGroup_Landroid_app_Notification_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGroup", "(Landroid/app/Notification;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_getGroup_Landroid_app_Notification_;
		#pragma warning disable 0169
			static Delegate GetGetGroup_Landroid_app_Notification_Handler ()
			{
				if (cb_getGroup_Landroid_app_Notification_ == null)
					cb_getGroup_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGroup_Landroid_app_Notification_);
				return cb_getGroup_Landroid_app_Notification_;
			}

			static IntPtr n_GetGroup_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplJellybean __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplJellybean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Goes the opposite way from GetGroup: the managed string is turned into a new
				// Java string handle for the caller.
				return JNIEnv.NewString (__this.GetGroup (p0));
			}
#pragma warning restore 0169

			static IntPtr id_getGroup_Landroid_app_Notification_;
			/// <summary>
			/// The Java boolean comes back through CallBooleanMethod or CallNonvirtualBooleanMethod
			/// as a managed bool.
			/// </summary>
			[Register ("getLocalOnly", "(Landroid/app/Notification;)Z", "GetGetLocalOnly_Landroid_app_Notification_Handler")]
			public override unsafe bool GetLocalOnly (global::Android.App.Notification p0)
			{
				if (id_getLocalOnly_Landroid_app_Notification_ == IntPtr.Zero)
					id_getLocalOnly_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "getLocalOnly", "(Landroid/app/Notification;)Z");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getLocalOnly_Landroid_app_Notification_, __args);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalOnly", "(Landroid/app/Notification;)Z"), __args);
				} finally {
				}
			}

			static Delegate cb_getLocalOnly_Landroid_app_Notification_;
		#pragma warning disable 0169
			static Delegate GetGetLocalOnly_Landroid_app_Notification_Handler ()
			{
				if (cb_getLocalOnly_Landroid_app_Notification_ == null)
					cb_getLocalOnly_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetLocalOnly_Landroid_app_Notification_);
				return cb_getLocalOnly_Landroid_app_Notification_;
			}

			/// <summary>
			/// The managed bool result is returned to Java directly, like the int in
			/// GetActionCount.
			/// </summary>
			static bool n_GetLocalOnly_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplJellybean __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplJellybean> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.GetLocalOnly (p0);
			}
#pragma warning restore 0169

			static IntPtr id_getLocalOnly_Landroid_app_Notification_;

			/// <summary>
			/// Delegate cache for the getSortKey callback; the handler below fills it on its first
			/// call.
			/// </summary>
			static Delegate cb_getSortKey_Landroid_app_Notification_;
		#pragma warning disable 0169
			/// <summary>
			/// Wraps n_GetSortKey_Landroid_app_Notification_ as a callback that takes the JNI
			/// environment, the object handle and the Notification handle, and returns an object
			/// handle.
			/// </summary>
			static Delegate GetGetSortKey_Landroid_app_Notification_Handler ()
			{
				if (cb_getSortKey_Landroid_app_Notification_ == null)
					cb_getSortKey_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSortKey_Landroid_app_Notification_);
				return cb_getSortKey_Landroid_app_Notification_;
			}
#pragma warning restore 0169

			static IntPtr id_getSortKey_Landroid_app_Notification_;
			static Delegate cb_isGroupSummary_Landroid_app_Notification_;

			static IntPtr id_isGroupSummary_Landroid_app_Notification_;
		}
	}
}
