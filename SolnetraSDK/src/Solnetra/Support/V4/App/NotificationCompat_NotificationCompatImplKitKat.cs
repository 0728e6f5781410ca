/*
 * Binds a Java notification helper class to managed code in both directions. Calls from C# go
 * through overrides that look up and cache a JNI method ID, pack the single argument into a stack
 * JValue array, call the Java method, and convert the result into a managed object, string, bool
 * or int. Calls from Java arrive through static n_ callbacks. Each Register attribute ties a Java
 * method to a handler getter that builds and caches a delegate on first use. Each callback wraps
 * the raw handles and calls the managed virtual method, so a C# subclass override runs. The only
 * shared state is a set of static caches for the class handle, method IDs and delegates, each
 * filled the first time it is needed.
 */
using Android.Runtime;
using System;

namespace Com.Solnetra.Support.V4.App
{
	public partial class NotificationCompat
	{
		/// <summary>
		/// This is the KitKat variant. It overrides every Jellybean operation, build, extras and
		/// action count included. Each method forwards to the same-named method on its Java
		/// counterpart.
		/// </summary>
		public class NotificationCompatImplKitKat : NotificationCompatImplJellybean
		{
			/// <summary>
			/// Cached JNI class handle. FindClass fills it on the first read of class_ref and
			/// returns the stored value after that.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides the base class_ref so that the method ID lookups in this class resolve against
			/// this Java class rather than the Jellybean parent.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$NotificationCompatImplKitKat", ref java_class_handle);
				}
			}
			
			/// <summary>
			/// ThresholdClass and ThresholdType together choose the dispatch path in every method
			/// below. When the runtime type is exactly this class the Java call is virtual;
			/// otherwise it is nonvirtual against this Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() in each method. For a managed subclass such as MyImpl :
			/// NotificationCompatImplKitKat, GetType() returns MyImpl, so a base.Build call from
			/// MyImpl takes the nonvirtual branch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (NotificationCompatImplKitKat); }
			}

			/// <summary>
			/// Used when the runtime wraps an existing Java instance. The transfer argument says
			/// whether the wrapper takes over the given reference or only borrows it.
			/// </summary>
			protected NotificationCompatImplKitKat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}	
			/// <summary>
			/// Holds the delegate once it is created, so it is built only once and stays referenced
			/// for as long as Java may call it.
			/// </summary>
			private static Delegate cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			
			/// <summary>
			/// Named in the Register attribute on Build, so the runtime calls it when binding the
			/// Java build method for a managed subclass. It lazily wraps n_Build in a delegate
			/// shaped (env, this, argument) returning a reference.
			/// </summary>
			static Delegate GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler ()
			{
				if (cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == null)
					cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_);
				return cb_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			}
			
			/// <summary>
			/// Entry point when Java calls build on an instance backed by managed code. Both
			/// handles are wrapped with DoNotTransfer because JNI still owns them. The virtual
			/// Build then runs so any C# override is honored, and the resulting Notification goes
			/// back to Java as a new local reference.
			/// </summary>
			static IntPtr n_Build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplKitKat __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplKitKat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build (p0));
			}
			
			/// <summary>
			/// Method ID for the virtual path, resolved on the first call and reused afterwards.
			/// The nonvirtual branch looks up its ID on ThresholdClass on every call instead.
			/// </summary>
			private static IntPtr id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			[Register ("build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;", "GetBuild_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler")]
			public unsafe override global::Android.App.Notification Build (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
			{
				if (id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
					id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;");
				try {
					// One slot per Java parameter. The JValue built from p0 carries the Java
					// handle of the Builder.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Whichever call runs, the returned local reference is adopted with
					// TransferLocalRef, so the Notification wrapper owns and releases it.
					global::Android.App.Notification __ret;
					// An exact type match means no managed override sits in between, so ordinary
					// virtual dispatch reaches the Java method. From a subclass, a virtual call
					// would let Java route back into the managed override and repeat. The else
					// branch therefore pins the call to this Java class's implementation.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<Android.App.Notification> (JNIEnv.CallObjectMethod  (Handle, id_build_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<Android.App.Notification> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Landroid/app/Notification;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}
			/// <summary>
			/// Cached delegate for the Java-to-managed getActionCount callback, created once by the
			/// handler getter below.
			/// </summary>
			private static Delegate cb_getActionCount_Landroid_app_Notification_;
			
			static Delegate GetGetActionCount_Landroid_app_Notification_Handler ()
			{
				if (cb_getActionCount_Landroid_app_Notification_ == null)
					cb_getActionCount_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetActionCount_Landroid_app_Notification_);
				return cb_getActionCount_Landroid_app_Notification_;
			}
			
			/// <summary>
			/// Returns the int straight to Java. Primitives need no handle conversion, unlike the
			/// Notification that build returns.
			/// </summary>
			static int n_GetActionCount_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplKitKat __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplKitKat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.GetActionCount (p0);
			}

			private static IntPtr id_getActionCount_Landroid_app_Notification_;
			[Register ("getActionCount", "(Landroid/app/Notification;)I", "GetGetActionCount_Landroid_app_Notification_Handler")]
			public unsafe override int GetActionCount (global::Android.App.Notification p0)
			{
				if (id_getActionCount_Landroid_app_Notification_ == IntPtr.Zero)
					id_getActionCount_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "getActionCount", "(Landroid/app/Notification;)I");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					int __ret;
					// Same dispatch choice as Build. CallIntMethod and its nonvirtual form return
					// the primitive directly, so no reference ownership is involved.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallIntMethod  (Handle, id_getActionCount_Landroid_app_Notification_, __args);
					else
						__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActionCount", "(Landroid/app/Notification;)I"), __args);
					return __ret;
				} finally {
				}
			}
		
			/// <summary>
			/// Cached delegate for the Java-to-managed getExtras callback.
			/// </summary>
			private static Delegate cb_getExtras_Landroid_app_Notification_;
			
			static Delegate GetGetExtras_Landroid_app_Notification_Handler ()
			{
				if (cb_getExtras_Landroid_app_Notification_ == null)
					cb_getExtras_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExtras_Landroid_app_Notification_);
				return cb_getExtras_Landroid_app_Notification_;
			}
			
			/// <summary>
			/// The Bundle from the managed GetExtras goes back to Java as a fresh local reference,
			/// the same way build returns its Notification.
			/// </summary>
			static IntPtr n_GetExtras_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplKitKat __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplKitKat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetExtras (p0));
			}
			
			/// <summary>
			/// Virtual-path method ID for getExtras, filled on the first call.
			/// </summary>
			private static IntPtr id_getExtras_Landroid_app_Notification_;
			[Register ("getExtras", "(Landroid/app/Notification;)Landroid/os/Bundle;", "GetGetExtras_Landroid_app_Notification_Handler")]
			public unsafe override global::Android.OS.Bundle GetExtras (global::Android.App.Notification p0)
			{
				if (id_getExtras_Landroid_app_Notification_ == IntPtr.Zero)
					id_getExtras_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "getExtras", "(Landroid/app/Notification;)Landroid/os/Bundle;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					global::Android.OS.Bundle __ret;
					// A subclass calling base.GetExtras takes the nonvirtual branch, so the Java
					// getExtras of this class runs rather than the override. The returned Bundle
					// reference is adopted with TransferLocalRef.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_getExtras_Landroid_app_Notification_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<Android.OS.Bundle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtras", "(Landroid/app/Notification;)Landroid/os/Bundle;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}
			/// <summary>
			/// Cached delegate for the Java-to-managed getGroup callback.
			/// </summary>
			private static Delegate cb_getGroup_Landroid_app_Notification_;
			
			static Delegate GetGetGroup_Landroid_app_Notification_Handler ()
			{
				if (cb_getGroup_Landroid_app_Notification_ == null)
					cb_getGroup_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGroup_Landroid_app_Notification_);
				return cb_getGroup_Landroid_app_Notification_;
			}
			
			/// <summary>
			/// Java expects a java.lang.String here, so the managed result is converted with
			/// NewString, which builds a Java string from the C# one.
			/// </summary>
			static IntPtr n_GetGroup_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplKitKat __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplKitKat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetGroup (p0));
			}
			
			/// <summary>
			/// Virtual-path method ID for getGroup. Its signature ends in Ljava/lang/String;, so
			/// the call returns an object reference.
			/// </summary>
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
					// GetString turns the returned java.lang.String into a managed string. With
					// TransferLocalRef it also frees the local reference, so repeated calls do not
					// pile up references.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGroup_Landroid_app_Notification_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGroup", "(Landroid/app/Notification;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}
			/// <summary>
			/// Cached delegate for the Java-to-managed getLocalOnly callback.
			/// </summary>
			private static Delegate cb_getLocalOnly_Landroid_app_Notification_;
			
			static Delegate GetGetLocalOnly_Landroid_app_Notification_Handler ()
			{
				if (cb_getLocalOnly_Landroid_app_Notification_ == null)
					cb_getLocalOnly_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetLocalOnly_Landroid_app_Notification_);
				return cb_getLocalOnly_Landroid_app_Notification_;
			}
			
			/// <summary>
			/// The bool goes back to Java directly, as the int does for getActionCount.
			/// </summary>
			static bool n_GetLocalOnly_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplKitKat __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplKitKat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.GetLocalOnly (p0);
			}
			
			/// <summary>
			/// Virtual-path method ID for getLocalOnly. The trailing Z in its signature marks a
			/// boolean result.
			/// </summary>
			private static IntPtr id_getLocalOnly_Landroid_app_Notification_;
			[Register ("getLocalOnly", "(Landroid/app/Notification;)Z", "GetGetLocalOnly_Landroid_app_Notification_Handler")]
			public unsafe override bool GetLocalOnly (global::Android.App.Notification p0)
			{
				if (id_getLocalOnly_Landroid_app_Notification_ == IntPtr.Zero)
					id_getLocalOnly_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "getLocalOnly", "(Landroid/app/Notification;)Z");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					bool __ret;
					// CallBooleanMethod returns the Java boolean as a C# bool. The exact-type test
					// picks the virtual or nonvirtual form, as in the other methods.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.CallBooleanMethod  (Handle, id_getLocalOnly_Landroid_app_Notification_, __args);
					else
						__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocalOnly", "(Landroid/app/Notification;)Z"), __args);
					return __ret;
				} finally {
				}
			}
			/// <summary>
			/// Cached delegate for the Java-to-managed getSortKey callback.
			/// </summary>
			private static Delegate cb_getSortKey_Landroid_app_Notification_;
			
			static Delegate GetGetSortKey_Landroid_app_Notification_Handler ()
			{
				if (cb_getSortKey_Landroid_app_Notification_ == null)
					cb_getSortKey_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSortKey_Landroid_app_Notification_);
				return cb_getSortKey_Landroid_app_Notification_;
			}
			
			/// <summary>
			/// Like getGroup, the managed string result is converted to a new Java string for the
			/// caller.
			/// </summary>
			static IntPtr n_GetSortKey_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplKitKat __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplKitKat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetSortKey (p0));
			}
			
			/// <summary>
			/// Virtual-path method ID for getSortKey, resolved once on first use.
			/// </summary>
			private static IntPtr id_getSortKey_Landroid_app_Notification_;
			[Register ("getSortKey", "(Landroid/app/Notification;)Ljava/lang/String;", "GetGetSortKey_Landroid_app_Notification_Handler")]
			public unsafe override global::System.String GetSortKey (global::Android.App.Notification p0)
			{
				if (id_getSortKey_Landroid_app_Notification_ == IntPtr.Zero)
					id_getSortKey_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "getSortKey", "(Landroid/app/Notification;)Ljava/lang/String;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					String __ret;
					// String handling matches GetGroup: the Java result is converted to a managed
					// string and its local reference is released through TransferLocalRef.
					if (GetType () == ThresholdType)
						__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSortKey_Landroid_app_Notification_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSortKey", "(Landroid/app/Notification;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}
			/// <summary>
			/// Cached delegate for the Java-to-managed isGroupSummary callback.
			/// </summary>
			private static Delegate cb_isGroupSummary_Landroid_app_Notification_;
			
			static Delegate GetIsGroupSummary_Landroid_app_Notification_Handler ()
			{
				if (cb_isGroupSummary_Landroid_app_Notification_ == null)
					cb_isGroupSummary_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsGroupSummary_Landroid_app_Notification_);
				return cb_isGroupSummary_Landroid_app_Notification_;
			}
			
			/// <summary>
			/// Wraps both handles without taking ownership, then returns the managed IsGroupSummary
			/// result to Java as a boolean.
			/// </summary>
			static bool n_IsGroupSummary_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplKitKat __this = global::Java.Lang.Object.GetObject<Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplKitKat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.IsGroupSummary (p0);
			}

			/// <summary>
			/// Virtual-path method ID for isGroupSummary, filled on the first call.
			/// </summary>
			private static IntPtr id_isGroupSummary_Landroid_app_Notification_;
			[Register ("isGroupSummary", "(Landroid/app/Notification;)Z", "GetIsGroupSummary_Landroid_app_Notification_Handler")]
			public unsafe override bool IsGroupSummary (global::Android.App.Notification p0)
			{
				if (id_isGroupSummary_Landroid_app_Notification_ == IntPtr.Zero)
					id_isGroupSummary_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "isGroupSummary", "(Landroid/app/Notification;)Z");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					bool __ret;
					// Same exact-type test as every other method. A subclass that calls
					// base.IsGroupSummary reaches the Java implementation of this class through
					// the nonvirtual call.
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
