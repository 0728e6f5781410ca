/*
 * Binds the Java big-picture notification style's methods to managed code, in both directions.
 * Each public virtual method calls the matching Java method through JNI and wraps the Java object
 * it returns. It caches the method ID in a static field on first use. Each static n_ method is the
 * reverse path: a Java call that reaches a managed subclass lands there, finds the managed wrapper
 * and calls the virtual method. The string overloads wrap their text in a temporary Java string
 * and hand it to the ICharSequence overloads.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App {
	public partial class NotificationCompat {
		public partial class BigPictureStyle {

			/// <summary>
			/// Entry point for Java calls to bigPicture. The this and bitmap handles are only
			/// borrowed (DoNotTransfer), so the wrappers looked up here never delete them. The
			/// virtual BigPicture runs, including any override, and its result goes back to Java as
			/// a new local reference.
			/// </summary>
			static IntPtr n_BigPicture_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BigPicture (p0));
			}

			/// <summary>
			/// The Java name and JNI signature tie this method to bigPicture. The third argument
			/// names the static method the runtime asks for the callback delegate when a managed
			/// subclass overrides it.
			/// </summary>
			[Register ("bigPicture", "(Landroid/graphics/Bitmap;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;", "GetBigPicture_Landroid_graphics_Bitmap_Handler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle BigPicture (global::Android.Graphics.Bitmap p0)
			{
				// The method ID is resolved once on the Java class and kept in a static field;
				// zero means not yet looked up.
				if (id_bigPicture_Landroid_graphics_Bitmap_ == IntPtr.Zero)
					id_bigPicture_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "bigPicture", "(Landroid/graphics/Bitmap;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;");
				try {
					// The argument array lives on the stack only for this call. The bitmap is
					// passed by its existing handle, so no local reference is created and the
					// finally block has nothing to free.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __ret;
					// When the object is exactly this binding type, a normal virtual call lets
					// Java dispatch. For a managed subclass, the call is made non-virtually on
					// this class's Java method. A virtual call would go through the subclass's
					// Java peer back into the managed override and recurse. The non-virtual ID is
					// looked up again on every such call.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (JNIEnv.CallObjectMethod  (Handle, id_bigPicture_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bigPicture", "(Landroid/graphics/Bitmap;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;"), __args), JniHandleOwnership.TransferLocalRef);
					// TransferLocalRef hands the local reference Java returned to the wrapper,
					// which then owns releasing it.
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Java-to-managed path for setBigContentTitle. The incoming text is wrapped as
			/// ICharSequence so an override sees a managed object rather than a raw handle.
			/// </summary>
			static IntPtr n_SetBigContentTitle_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetBigContentTitle (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the callback delegate on the first request and caches it, so later requests
			/// get the same delegate. The Register attribute below names this method.
			/// </summary>
			static Delegate GetSetBigContentTitle_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setBigContentTitle_Ljava_lang_CharSequence_ == null)
					cb_setBigContentTitle_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBigContentTitle_Ljava_lang_CharSequence_);
				return cb_setBigContentTitle_Ljava_lang_CharSequence_;
			}
#pragma warning restore 0169

			[Register ("setBigContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;", "GetSetBigContentTitle_Ljava_lang_CharSequence_Handler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle SetBigContentTitle (global::Java.Lang.ICharSequence p0)
			{
				if (id_setBigContentTitle_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setBigContentTitle_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setBigContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;");
				// Makes a new local JNI reference for the text. Unlike the bitmap argument above,
				// this reference belongs to this method and must be freed.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (JNIEnv.CallObjectMethod  (Handle, id_setBigContentTitle_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBigContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Deleting in finally frees the local reference even when the Java call
					// throws, so repeated calls don't accumulate local references.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// A null string passes through as null. Otherwise a temporary Java string is created,
			/// handed to the ICharSequence overload, and disposed right after the call to release
			/// its Java reference.
			/// </summary>
			public BigPictureStyle SetBigContentTitle (string p0)
			{
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __ret = SetBigContentTitle (jls_p0);
				if (jls_p0 != null) jls_p0.Dispose ();
				return __ret;
			}

			/// <summary>
			/// Cached delegate for the setSummaryText callback, filled by the handler method below.
			/// </summary>
			private static Delegate cb_setSummaryText_Ljava_lang_CharSequence_;

			/// <summary>
			/// Same borrowed-handle path as the title callback, for setSummaryText.
			/// </summary>
			static IntPtr n_SetSummaryText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSummaryText (p0));
			}

#pragma warning disable 0169
			static Delegate GetSetSummaryText_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setSummaryText_Ljava_lang_CharSequence_ == null)
					cb_setSummaryText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSummaryText_Ljava_lang_CharSequence_);
				return cb_setSummaryText_Ljava_lang_CharSequence_;
			}
#pragma warning restore 0169

			[Register ("setSummaryText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;", "GetSetSummaryText_Ljava_lang_CharSequence_Handler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle SetSummaryText (global::Java.Lang.ICharSequence p0)
			{
				// Same one-time method ID lookup as the other wrappers.
				if (id_setSummaryText_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setSummaryText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setSummaryText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;");
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __ret;
					// Same virtual versus non-virtual choice as BigPicture, so a subclass override
					// is not re-entered.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (JNIEnv.CallObjectMethod  (Handle, id_setSummaryText_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSummaryText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the text's local reference whether the call returns or throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// String convenience overload; null stays null and the temporary Java string is
			/// disposed after use.
			/// </summary>
			public BigPictureStyle SetSummaryText (string p0)
			{
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __ret = SetSummaryText (jls_p0);
				if (jls_p0 != null) jls_p0.Dispose ();
				return __ret;
			}

		}
	}
}
