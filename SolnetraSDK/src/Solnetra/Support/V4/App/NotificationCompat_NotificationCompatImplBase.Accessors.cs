/*
 * Binds seven Notification accessors of the base Java notification implementation: action count,
 * category, extras, group, local-only flag, sort key and group-summary flag. Each virtual method
 * calls the Java method of the same name on the wrapped object. Ints and booleans come back
 * directly, strings through JNIEnv.GetString, and the Bundle through GetObject. Each static n_
 * callback is Java's way into managed code: it wraps the this and Notification references without
 * taking them, calls the virtual method so an override such as
 * NotificationCompatImplApi20.GetGroup can answer, and converts the result back for Java. Handler
 * getters, named in each Register attribute, build and cache the callback delegates. Method IDs
 * and delegates sit in static fields filled on first use.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App {
	public partial class NotificationCompat {
		public partial class NotificationCompatImplBase : Java.Lang.Object {
			/// <summary>
			/// The int from Java is returned as it is; no conversion is needed.
			/// </summary>
			[Register ("getActionCount", "(Landroid/app/Notification;)I", "GetGetActionCount_Landroid_app_Notification_Handler")]
			public virtual unsafe int GetActionCount (global::Android.App.Notification p0)
			{
				// The ID is looked up once on the base Java class. The same ID serves the virtual
				// call on any subclass object.
				if (id_getActionCount_Landroid_app_Notification_ == IntPtr.Zero)
					id_getActionCount_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "getActionCount", "(Landroid/app/Notification;)I");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Worked case: for a managed subclass of NotificationCompatImplApi20,
					// ThresholdType is NotificationCompatImplApi20 and GetType() differs. The
					// nonvirtual branch then calls getActionCount as that Java class implements
					// it, whereas a virtual call could dispatch back into the subclass's override.
					// The nonvirtual ID is looked up on every such call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getActionCount_Landroid_app_Notification_, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActionCount", "(Landroid/app/Notification;)I"), __args);
				} finally {
				}
			}

		#pragma warning disable 0169
			/// <summary>
			/// Java's entry point for getActionCount. Both references remain the caller's, so they
			/// are wrapped with DoNotTransfer.
			/// </summary>
			static int n_GetActionCount_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The virtual call runs a managed override when the object's type has one.
				return __this.GetActionCount (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// GetString reads the Java string. With TransferLocalRef it also releases the local
			/// reference.
			/// </summary>
			[Register ("getCategory", "(Landroid/app/Notification;)Ljava/lang/String;", "GetGetCategory_Landroid_app_Notification_Handler")]
			public virtual unsafe string GetCategory (global::Android.App.Notification p0)
			{
				if (id_getCategory_Landroid_app_Notification_ == IntPtr.Zero)
					id_getCategory_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "getCategory", "(Landroid/app/Notification;)Ljava/lang/String;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCategory_Landroid_app_Notification_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategory", "(Landroid/app/Notification;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate for n_GetCategory once and keeps it in a static field, so later
			/// requests reuse it.
			/// </summary>
			static Delegate GetGetCategory_Landroid_app_Notification_Handler ()
			{
				if (cb_getCategory_Landroid_app_Notification_ == null)
					cb_getCategory_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCategory_Landroid_app_Notification_);
				return cb_getCategory_Landroid_app_Notification_;
			}

			/// <summary>
			/// NewString turns the managed result into a Java string reference that is handed back
			/// to Java.
			/// </summary>
			static IntPtr n_GetCategory_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetCategory (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// The returned Bundle reference is given to GetObject with TransferLocalRef, so the
			/// wrapper takes it over.
			/// </summary>
			[Register ("getExtras", "(Landroid/app/Notification;)Landroid/os/Bundle;", "GetGetExtras_Landroid_app_Notification_Handler")]
			public virtual unsafe global::Android.OS.Bundle GetExtras (global::Android.App.Notification p0)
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

		#pragma warning disable 0169
			/// <summary>
			/// Follows the same pattern as the category handler, for the callback that returns a
			/// Bundle.
			/// </summary>
			static Delegate GetGetExtras_Landroid_app_Notification_Handler ()
			{
				if (cb_getExtras_Landroid_app_Notification_ == null)
					cb_getExtras_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExtras_Landroid_app_Notification_);
				return cb_getExtras_Landroid_app_Notification_;
			}

			/// <summary>
			/// ToLocalJniHandle gives Java a local reference to the Bundle that the managed method
			/// returned.
			/// </summary>
			static IntPtr n_GetExtras_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetExtras (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// NotificationCompatImplApi20 overrides this method with its own class's method ID and
			/// threshold values.
			/// </summary>
			[Register ("getGroup", "(Landroid/app/Notification;)Ljava/lang/String;", "GetGetGroup_Landroid_app_Notification_Handler")]
			public virtual unsafe string GetGroup (global::Android.App.Notification p0)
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

		#pragma warning disable 0169
			/// <summary>
			/// A static member of this class. NotificationCompatImplApi20 declares its own getter
			/// of the same name for its own callback.
			/// </summary>
			static Delegate GetGetGroup_Landroid_app_Notification_Handler ()
			{
				if (cb_getGroup_Landroid_app_Notification_ == null)
					cb_getGroup_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGroup_Landroid_app_Notification_);
				return cb_getGroup_Landroid_app_Notification_;
			}

			/// <summary>
			/// Converts both ends the same way as the category callback: it wraps without taking
			/// references and returns a new Java string.
			/// </summary>
			static IntPtr n_GetGroup_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetGroup (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// A JNI boolean comes back as a C# bool, so no conversion step follows the call.
			/// </summary>
			[Register ("getLocalOnly", "(Landroid/app/Notification;)Z", "GetGetLocalOnly_Landroid_app_Notification_Handler")]
			public virtual unsafe bool GetLocalOnly (global::Android.App.Notification p0)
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

		#pragma warning disable 0169
			/// <summary>
			/// The delegate is typed to return bool, matching the Java result type Z in the
			/// signature.
			/// </summary>
			static Delegate GetGetLocalOnly_Landroid_app_Notification_Handler ()
			{
				if (cb_getLocalOnly_Landroid_app_Notification_ == null)
					cb_getLocalOnly_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetLocalOnly_Landroid_app_Notification_);
				return cb_getLocalOnly_Landroid_app_Notification_;
			}

			/// <summary>
			/// NotificationCompatImplApi20 overrides GetLocalOnly, so this call on one of its
			/// objects runs that override.
			/// </summary>
			static bool n_GetLocalOnly_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.GetLocalOnly (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Takes the same string path as GetCategory and GetGroup; only the Java method name
			/// differs.
			/// </summary>
			[Register ("getSortKey", "(Landroid/app/Notification;)Ljava/lang/String;", "GetGetSortKey_Landroid_app_Notification_Handler")]
			public virtual unsafe string GetSortKey (global::Android.App.Notification p0)
			{
				if (id_getSortKey_Landroid_app_Notification_ == IntPtr.Zero)
					id_getSortKey_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "getSortKey", "(Landroid/app/Notification;)Ljava/lang/String;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSortKey_Landroid_app_Notification_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSortKey", "(Landroid/app/Notification;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		#pragma warning disable 0169
			/// <summary>
			/// Cached like the other getters. The callback it wraps returns a Java string handle.
			/// </summary>
			static Delegate GetGetSortKey_Landroid_app_Notification_Handler ()
			{
				if (cb_getSortKey_Landroid_app_Notification_ == null)
					cb_getSortKey_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSortKey_Landroid_app_Notification_);
				return cb_getSortKey_Landroid_app_Notification_;
			}

			/// <summary>
			/// The managed sort key is passed to NewString so Java receives a Java string.
			/// </summary>
			static IntPtr n_GetSortKey_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetSortKey (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Takes the same boolean path as GetLocalOnly, for isGroupSummary.
			/// </summary>
			[Register ("isGroupSummary", "(Landroid/app/Notification;)Z", "GetIsGroupSummary_Landroid_app_Notification_Handler")]
			public virtual unsafe bool IsGroupSummary (global::Android.App.Notification p0)
			{
				if (id_isGroupSummary_Landroid_app_Notification_ == IntPtr.Zero)
					id_isGroupSummary_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "isGroupSummary", "(Landroid/app/Notification;)Z");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// An exact type match gives a virtual call. A managed subclass gets the
					// nonvirtual call on its threshold Java class.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isGroupSummary_Landroid_app_Notification_, __args);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGroupSummary", "(Landroid/app/Notification;)Z"), __args);
				} finally {
				}
			}

		#pragma warning disable 0169
			/// <summary>
			/// Builds the bool-returning delegate once; its field stays null until the first
			/// request.
			/// </summary>
			static Delegate GetIsGroupSummary_Landroid_app_Notification_Handler ()
			{
				if (cb_isGroupSummary_Landroid_app_Notification_ == null)
					cb_isGroupSummary_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsGroupSummary_Landroid_app_Notification_);
				return cb_isGroupSummary_Landroid_app_Notification_;
			}

			/// <summary>
			/// Wraps the Java references without taking them and returns the managed answer to Java
			/// as a boolean.
			/// </summary>
			static bool n_IsGroupSummary_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.NotificationCompatImplBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.IsGroupSummary (p0);
			}
#pragma warning restore 0169
		}
	}
}
