/*
 * Exposes a set of Java builder setters to C#. Each public method converts its managed argument
 * into a JNI value, calls the matching Java method on the wrapped object, and wraps the returned
 * Java builder as a managed Builder, so setter calls can be chained. Each setter keeps a static
 * method ID that is looked up on first use. It then makes a virtual or a nonvirtual JNI call,
 * depending on whether the runtime type is the bound type itself. In the other direction, each
 * Register attribute names a handler getter that caches a delegate to an n_ callback, which Java
 * uses to reach a managed override.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat']"
	public partial class NotificationCompat : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']"
		public partial class Builder : global::Java.Lang.Object {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setContentInfo' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setContentInfo", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetContentInfo_Ljava_lang_CharSequence_Handler")]
			public unsafe virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetContentInfo (global::Java.Lang.ICharSequence p0)
			{
				// The JNI method ID is looked up against class_ref only while the cached static is
				// still zero. The lookup by name and signature therefore happens once, and later
				// calls reuse the stored ID.
				if (id_setContentInfo_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setContentInfo_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setContentInfo", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// Converts the managed character sequence into a JNI local reference that this
				// method owns. The finally block deletes it, so repeated calls do not keep adding
				// entries to the thread's local reference table.
				IntPtr native_p0 = global::Android.Runtime.CharSequence.ToLocalJniHandle (p0);
				try {
					// One JValue slot per Java parameter, allocated on the stack so nothing needs
					// pinning or freeing. The pointer is only valid until this method returns.
					JValue* __args = stackalloc JValue [1];
					// The slot holds the local reference created above, not the managed object.
					__args [0] = new JValue (native_p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
					// If the object's exact type is the bound type, the cached ID is invoked
					// virtually. A managed subclass that overrides SetContentInfo and calls base
					// has a different GetType(), so the else branch calls the ThresholdClass
					// implementation nonvirtually. A virtual call there would dispatch back into
					// the override through its n_ callback.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setContentInfo_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentInfo", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Runs on both success and exception. The returned builder is not affected,
					// because GetObject took its own reference with TransferLocalRef.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Overload for C# strings. A non-null string is wrapped in a temporary Java string and
			/// passed to the CharSequence overload; null is passed on as null.
			/// </summary>
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetContentInfo (string p0)
			{
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __result = this.SetContentInfo (jls_p0);
				// The wrapper is only needed for the duration of the call, so its handle is
				// released here instead of waiting for garbage collection.
				if (jls_p0 != null) jls_p0.Dispose ();
				return __result;
			}

#pragma warning disable 0169
			/// <summary>
			/// Named by the third argument of the Register attribute above. The runtime asks for it
			/// when a Java peer of a managed subclass needs a native setContentInfo. The delegate
			/// is created on the first call and cached in a static field, so later requests get the
			/// same instance and it stays reachable.
			/// </summary>
			static Delegate GetSetContentInfo_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setContentInfo_Ljava_lang_CharSequence_ == null)
					cb_setContentInfo_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentInfo_Ljava_lang_CharSequence_);
				return cb_setContentInfo_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// Entry point when Java calls setContentInfo on an object backed by a managed
			/// subclass. The parameters are the JNI environment, the Java this and the argument, in
			/// the same order as the Func in the handler getter.
			/// </summary>
			static IntPtr n_SetContentInfo_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer is used because the Java caller still owns these references;
				// deleting them here would invalidate the caller's handles.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual managed method, so an override runs. Its result becomes a new
				// local reference, which Java receives as the return value.
				return JNIEnv.ToLocalJniHandle (__this.SetContentInfo (p0));
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setContentIntent' and count(parameter)=1 and parameter[1][@type='android.app.PendingIntent']]"
			[Register ("setContentIntent", "(Landroid/app/PendingIntent;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetContentIntent_Landroid_app_PendingIntent_Handler")]
			public unsafe virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetContentIntent (global::Android.App.PendingIntent p0)
			{
				// Same once-only lookup as the other setters, keyed by this method's own
				// signature.
				if (id_setContentIntent_Landroid_app_PendingIntent_ == IntPtr.Zero)
					id_setContentIntent_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "setContentIntent", "(Landroid/app/PendingIntent;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// The finally block is empty because the PendingIntent is passed by its existing
				// handle. No local reference is created here, so none needs deleting.
				try {
					JValue* __args = stackalloc JValue [1];
					// The JValue is built straight from the wrapper object, not from a separately
					// created handle.
					__args [0] = new JValue (p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
					// A virtual call is made for the exact bound type, and a nonvirtual call on
					// ThresholdClass for a managed subclass. In the subclass branch, the method ID
					// is looked up on every call rather than cached.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setContentIntent_Landroid_app_PendingIntent_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentIntent", "(Landroid/app/PendingIntent;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the callback delegate for setContentIntent the same way as the other handler
			/// getters. The Func shape is environment, this, intent handle, returned handle.
			/// </summary>
			static Delegate GetSetContentIntent_Landroid_app_PendingIntent_Handler ()
			{
				if (cb_setContentIntent_Landroid_app_PendingIntent_ == null)
					cb_setContentIntent_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentIntent_Landroid_app_PendingIntent_);
				return cb_setContentIntent_Landroid_app_PendingIntent_;
			}

			/// <summary>
			/// Reached from Java when a managed subclass overrides SetContentIntent.
			/// </summary>
			static IntPtr n_SetContentIntent_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming intent handle without taking ownership, because the Java
				// caller keeps it.
				global::Android.App.PendingIntent p0 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The returned builder is handed back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetContentIntent (p0));
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setContentText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setContentText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetContentText_Ljava_lang_CharSequence_Handler")]
			public unsafe virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetContentText (global::Java.Lang.ICharSequence p0)
			{
				// The method ID for setContentText is resolved once and then reused.
				if (id_setContentText_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setContentText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setContentText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// Local reference for the text, released in the finally block below.
				IntPtr native_p0 = global::Android.Runtime.CharSequence.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
					// Chooses between virtual and nonvirtual dispatch, for the same reason as in
					// SetContentInfo.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setContentText_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Deleting the argument's reference does not touch the returned builder, which
					// GetObject already owns.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Lets callers pass a C# string. The temporary Java string exists only across the call
			/// to the CharSequence overload.
			/// </summary>
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetContentText (string p0)
			{
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __result = this.SetContentText (jls_p0);
				// Null input produced no wrapper, so there is nothing to dispose in that case.
				if (jls_p0 != null) jls_p0.Dispose ();
				return __result;
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate for setContentText on first request and returns the cached one
			/// afterward.
			/// </summary>
			static Delegate GetSetContentText_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setContentText_Ljava_lang_CharSequence_ == null)
					cb_setContentText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentText_Ljava_lang_CharSequence_);
				return cb_setContentText_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// Java-to-managed bridge for setContentText. It unwraps both handles without ownership
			/// and returns a new local reference.
			/// </summary>
			static IntPtr n_SetContentText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetContentText (p0));
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setContentTitle' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetContentTitle_Ljava_lang_CharSequence_Handler")]
			public unsafe virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetContentTitle (global::Java.Lang.ICharSequence p0)
			{
				// Resolves the setContentTitle method ID on first use and stores it for later
				// calls.
				if (id_setContentTitle_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setContentTitle_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// The title text becomes a local reference owned by this method until the finally
				// block.
				IntPtr native_p0 = global::Android.Runtime.CharSequence.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
					// A managed subclass takes the nonvirtual branch, so the Java base
					// implementation runs instead of the override again.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setContentTitle_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Releases the title reference whether the Java call returned normally or
					// threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// String overload that forwards through a temporary Java string. The string is
			/// disposed as soon as the call returns.
			/// </summary>
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetContentTitle (string p0)
			{
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __result = this.SetContentTitle (jls_p0);
				if (jls_p0 != null) jls_p0.Dispose ();
				return __result;
			}

#pragma warning disable 0169
			/// <summary>
			/// Cached delegate factory for the setContentTitle callback, referenced by name in the
			/// Register attribute.
			/// </summary>
			static Delegate GetSetContentTitle_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setContentTitle_Ljava_lang_CharSequence_ == null)
					cb_setContentTitle_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetContentTitle_Ljava_lang_CharSequence_);
				return cb_setContentTitle_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// Called from Java for managed overrides of SetContentTitle. Arguments arrive as
			/// borrowed references.
			/// </summary>
			static IntPtr n_SetContentTitle_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetContentTitle (p0));
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setDefaults' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDefaults", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetDefaults_IHandler")]
			public unsafe virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetDefaults (int p0)
			{
				// Cached lookup of the (I) variant, whose only parameter is a Java int.
				if (id_setDefaults_I == IntPtr.Zero)
					id_setDefaults_I = JNIEnv.GetMethodID (class_ref, "setDefaults", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The int is stored directly as a Java int. No references are created or
					// released, which is why the finally block is empty.
					__args [0] = new JValue (p0);
					// Both branches return directly rather than through a local. Apart from that,
					// the result is handled as in the other setters.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setDefaults_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaults", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// In the delegate shape, the argument is a plain int rather than a handle.
			/// </summary>
			static Delegate GetSetDefaults_IHandler ()
			{
				if (cb_setDefaults_I == null)
					cb_setDefaults_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetDefaults_I);
				return cb_setDefaults_I;
			}

			/// <summary>
			/// Passes the int through unchanged and only converts the builder result into a new
			/// local reference.
			/// </summary>
			static IntPtr n_SetDefaults_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDefaults (p0));
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setDeleteIntent' and count(parameter)=1 and parameter[1][@type='android.app.PendingIntent']]"
			[Register ("setDeleteIntent", "(Landroid/app/PendingIntent;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetDeleteIntent_Landroid_app_PendingIntent_Handler")]
			public unsafe virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetDeleteIntent (global::Android.App.PendingIntent p0)
			{
				// Resolved once per process from class_ref, like every other ID here.
				if (id_setDeleteIntent_Landroid_app_PendingIntent_ == IntPtr.Zero)
					id_setDeleteIntent_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "setDeleteIntent", "(Landroid/app/PendingIntent;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The intent is passed by its existing handle, so the finally block has
					// nothing to release.
					__args [0] = new JValue (p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
					// Virtual call for the bound type, nonvirtual call on ThresholdClass for
					// managed subclasses.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setDeleteIntent_Landroid_app_PendingIntent_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDeleteIntent", "(Landroid/app/PendingIntent;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Returns the cached delegate for setDeleteIntent, creating it on first use.
			/// </summary>
			static Delegate GetSetDeleteIntent_Landroid_app_PendingIntent_Handler ()
			{
				if (cb_setDeleteIntent_Landroid_app_PendingIntent_ == null)
					cb_setDeleteIntent_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDeleteIntent_Landroid_app_PendingIntent_);
				return cb_setDeleteIntent_Landroid_app_PendingIntent_;
			}

			/// <summary>
			/// Bridges a Java call of setDeleteIntent into a possible managed override.
			/// </summary>
			static IntPtr n_SetDeleteIntent_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.PendingIntent p0 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetDeleteIntent (p0));
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setExtras' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
			[Register ("setExtras", "(Landroid/os/Bundle;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetExtras_Landroid_os_Bundle_Handler")]
			public unsafe virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetExtras (global::Android.OS.Bundle p0)
			{
				// Looks up setExtras once by its Bundle signature.
				if (id_setExtras_Landroid_os_Bundle_ == IntPtr.Zero)
					id_setExtras_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "setExtras", "(Landroid/os/Bundle;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The Bundle goes to Java by its existing handle and is not copied here.
					__args [0] = new JValue (p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
					// Same dispatch choice as the other setters. The result wrapper takes
					// ownership of the returned local reference.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setExtras_Landroid_os_Bundle_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtras", "(Landroid/os/Bundle;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the setExtras callback delegate on first request and keeps it in its static
			/// field.
			/// </summary>
			static Delegate GetSetExtras_Landroid_os_Bundle_Handler ()
			{
				if (cb_setExtras_Landroid_os_Bundle_ == null)
					cb_setExtras_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetExtras_Landroid_os_Bundle_);
				return cb_setExtras_Landroid_os_Bundle_;
			}

			/// <summary>
			/// Java-side entry for managed overrides of SetExtras.
			/// </summary>
			static IntPtr n_SetExtras_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming Bundle handle without taking ownership of it.
				global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetExtras (p0));
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setFullScreenIntent' and count(parameter)=2 and parameter[1][@type='android.app.PendingIntent'] and parameter[2][@type='boolean']]"
			[Register ("setFullScreenIntent", "(Landroid/app/PendingIntent;Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetFullScreenIntent_Landroid_app_PendingIntent_ZHandler")]
			public unsafe virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetFullScreenIntent (global::Android.App.PendingIntent p0, bool p1)
			{
				// The cached ID is keyed by the two-parameter signature, intent then boolean.
				if (id_setFullScreenIntent_Landroid_app_PendingIntent_Z == IntPtr.Zero)
					id_setFullScreenIntent_Landroid_app_PendingIntent_Z = JNIEnv.GetMethodID (class_ref, "setFullScreenIntent", "(Landroid/app/PendingIntent;Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					// Two slots, in the Java parameter order: the PendingIntent handle first, then
					// the flag as a Java boolean.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
					// With two arguments, the virtual versus nonvirtual choice is the same as for
					// the one-argument setters.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setFullScreenIntent_Landroid_app_PendingIntent_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFullScreenIntent", "(Landroid/app/PendingIntent;Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The Func has a bool between the handle and the return type, matching the
			/// (Landroid/app/PendingIntent;Z) signature.
			/// </summary>
			static Delegate GetSetFullScreenIntent_Landroid_app_PendingIntent_ZHandler ()
			{
				if (cb_setFullScreenIntent_Landroid_app_PendingIntent_Z == null)
					cb_setFullScreenIntent_Landroid_app_PendingIntent_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_SetFullScreenIntent_Landroid_app_PendingIntent_Z);
				return cb_setFullScreenIntent_Landroid_app_PendingIntent_Z;
			}

			/// <summary>
			/// Receives the boolean by value and the intent as a borrowed handle, then forwards
			/// both to the managed method.
			/// </summary>
			static IntPtr n_SetFullScreenIntent_Landroid_app_PendingIntent_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.App.PendingIntent p0 = global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetFullScreenIntent (p0, p1));
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setGroup", "(Ljava/lang/String;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetGroup_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetGroup (string p0)
			{
				// Looks up setGroup, whose parameter is a Java String rather than a CharSequence.
				if (id_setGroup_Ljava_lang_String_ == IntPtr.Zero)
					id_setGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGroup", "(Ljava/lang/String;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// Unlike the CharSequence setters, the managed string becomes a new Java string
				// local reference through JNIEnv.NewString. The finally block deletes it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
					// Managed subclasses take the nonvirtual branch so that Java does not call
					// back into their override.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setGroup_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGroup", "(Ljava/lang/String;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate factory for the setGroup callback. It is built once and then reused.
			/// </summary>
			static Delegate GetSetGroup_Ljava_lang_String_Handler ()
			{
				if (cb_setGroup_Ljava_lang_String_ == null)
					cb_setGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGroup_Ljava_lang_String_);
				return cb_setGroup_Ljava_lang_String_;
			}

			/// <summary>
			/// Called by Java when a managed subclass overrides SetGroup.
			/// </summary>
			static IntPtr n_SetGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the Java string into a managed string without taking ownership of the
				// caller's reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetGroup (p0));
			}
#pragma warning restore 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setGroupSummary' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setGroupSummary", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetGroupSummary_ZHandler")]
			public unsafe virtual global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetGroupSummary (bool p0)
			{
				// The setGroupSummary ID is resolved once from its (Z) signature.
				if (id_setGroupSummary_Z == IntPtr.Zero)
					id_setGroupSummary_Z = JNIEnv.GetMethodID (class_ref, "setGroupSummary", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The flag is passed as a Java boolean value, so no reference needs cleanup
					// and the finally block stays empty.
					__args [0] = new JValue (p0);
					// Both branches return the wrapped builder directly. The nonvirtual branch is
					// used for managed subclasses, as elsewhere in this class.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setGroupSummary_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGroupSummary", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate whose shape carries the flag as a bool between this and the
			/// return handle.
			/// </summary>
			static Delegate GetSetGroupSummary_ZHandler ()
			{
				if (cb_setGroupSummary_Z == null)
					cb_setGroupSummary_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetGroupSummary_Z);
				return cb_setGroupSummary_Z;
			}

			/// <summary>
			/// Last Java-to-managed bridge here. It forwards the flag to the virtual managed setter
			/// and returns the result as a new local reference.
			/// </summary>
			static IntPtr n_SetGroupSummary_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetGroupSummary (p0));
			}
#pragma warning restore 0169
		}
	}
}
