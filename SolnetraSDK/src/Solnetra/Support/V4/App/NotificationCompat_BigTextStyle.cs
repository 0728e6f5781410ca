/*
 * Wraps the Java big-text notification style as a managed class derived from the Style binding.
 * The two constructors create the backing Java object. They pick the Java class by whether the
 * managed type is exactly this one or a subclass. bigText, setBigContentTitle and setSummaryText
 * each come in three parts: a managed wrapper that calls Java through JNI, a static n_ callback
 * for calls arriving from Java, and a handler that caches that callback's delegate. Class handle,
 * constructor and method IDs, and delegates are all cached lazily in static fields shared by every
 * instance.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App {
	public partial class NotificationCompat {
		/// <summary>
		/// Links this managed type to its Java class. DoNotGenerateAcw means no Java callable
		/// wrapper is generated for the type itself, because the Java class already exists.
		/// </summary>
		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$BigTextStyle", DoNotGenerateAcw=true)]
		public class BigTextStyle : global::Com.Solnetra.Support.V4.App.NotificationCompat.Style {

			/// <summary>
			/// FindClass fills this class handle the first time class_ref is read. It is declared
			/// new to hide the base Style's handle, so this binding resolves its own Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$BigTextStyle", ref java_class_handle);
				}
			}

			/// <summary>
			/// The method wrappers use ThresholdClass and ThresholdType to tell an exact instance
			/// from a managed subclass. Any runtime type other than ThresholdType counts as a
			/// subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BigTextStyle); }
			}

			/// <summary>
			/// Wraps an existing Java reference instead of creating a new object. transfer says
			/// whether the wrapper takes over that reference.
			/// </summary>
			protected BigTextStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the no-argument Java constructor.
			/// </summary>
			static IntPtr id_ctor;

			[Register (".ctor", "()V", "")]
			public BigTextStyle ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor may already have bound a Java instance, for example when
				// the Java side created this object first. Creating another here would give one
				// wrapper two Java objects.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass has its own Java class. The instance is created from the
					// subclass type by signature, so Java calls on it can reach the managed
					// overrides.
					if (GetType () != typeof (BigTextStyle)) {
						// Creation is split in two steps. The handle is stored on the wrapper
						// before FinishCreateInstance runs the Java constructor.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Exact type: use the cached constructor ID on this binding's own Java class.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Cached ID of the Java constructor that takes a Builder.
			/// </summary>
			static IntPtr id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;

			[Register (".ctor", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V", "")]
			public unsafe BigTextStyle (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The builder is passed by its existing handle. The same argument array goes
					// to both the start and finish steps of whichever creation path is taken.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () != typeof (BigTextStyle)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V", __args);
						return;
					}

					if (id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
						id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, __args);
				} finally {
				}
			}

			/// <summary>
			/// Delegate for the bigText callback, created on first request by the handler below and
			/// shared by all instances.
			/// </summary>
			private static Delegate cb_bigText_Ljava_lang_CharSequence_;

			/// <summary>
			/// Entry point when Java calls bigText on a managed subclass. The this and text handles
			/// are borrowed, the virtual BigText runs (including any override), and the result
			/// returns to Java as a fresh local reference.
			/// </summary>
			static IntPtr n_BigText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.BigText (p0));
			}

#pragma warning disable 0169
			/// <summary>
			/// Returns the cached delegate, creating it only on the first call; the Register
			/// attribute on BigText names this handler.
			/// </summary>
			static Delegate GetBigText_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_bigText_Ljava_lang_CharSequence_ == null)
					cb_bigText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BigText_Ljava_lang_CharSequence_);
				return cb_bigText_Ljava_lang_CharSequence_;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for bigText; zero until the first managed call resolves it.
			/// </summary>
			static IntPtr id_bigText_Ljava_lang_CharSequence_;

			/// <summary>
			/// Java name and JNI signature for bigText. The handler name lets the runtime register
			/// n_BigText when a subclass overrides this method.
			/// </summary>
			[Register ("bigText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;", "GetBigText_Ljava_lang_CharSequence_Handler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle BigText (global::Java.Lang.ICharSequence p0)
			{
				if (id_bigText_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_bigText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "bigText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;");
				// A new local reference for the text, released in the finally block below whether
				// or not the call succeeds.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __ret;
					// An exact instance calls virtually. A subclass calls this class's Java method
					// non-virtually, because a virtual call would come back through the subclass's
					// Java peer into the managed override and recurse. The non-virtual ID is not
					// cached, so it is looked up on each such call.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (JNIEnv.CallObjectMethod  (Handle, id_bigText_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bigText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;"), __args), JniHandleOwnership.TransferLocalRef);
					// The wrapper was built with TransferLocalRef, so it owns the returned
					// reference and nothing else here frees it.
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Wraps a non-null string in a temporary Java string, calls the ICharSequence
			/// overload, and then disposes the temporary. A null string reaches Java as null.
			/// </summary>
			public BigTextStyle BigText (string p0)
			{
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __ret = BigText (jls_p0);
				if (jls_p0 != null) jls_p0.Dispose ();
				return __ret;
			}

			/// <summary>
			/// Delegate for the setBigContentTitle callback, created lazily by its handler.
			/// </summary>
			private static Delegate cb_setBigContentTitle_Ljava_lang_CharSequence_;

			/// <summary>
			/// Same borrowed-handle path as n_BigText, for setBigContentTitle.
			/// </summary>
			static IntPtr n_SetBigContentTitle_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetBigContentTitle (p0));
			}

#pragma warning disable 0169
			static Delegate GetSetBigContentTitle_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setBigContentTitle_Ljava_lang_CharSequence_ == null)
					cb_setBigContentTitle_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBigContentTitle_Ljava_lang_CharSequence_);
				return cb_setBigContentTitle_Ljava_lang_CharSequence_;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for setBigContentTitle, resolved on the first managed call.
			/// </summary>
			static IntPtr id_setBigContentTitle_Ljava_lang_CharSequence_;

			[Register ("setBigContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;", "GetSetBigContentTitle_Ljava_lang_CharSequence_Handler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle SetBigContentTitle (global::Java.Lang.ICharSequence p0)
			{
				if (id_setBigContentTitle_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setBigContentTitle_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setBigContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;");
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __ret;
					// Same virtual versus non-virtual choice as BigText, so a subclass override is
					// not re-entered.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (JNIEnv.CallObjectMethod  (Handle, id_setBigContentTitle_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBigContentTitle", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the text's local reference on both normal return and exception.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// String overload; null stays null, and the temporary Java string is disposed once the
			/// call returns.
			/// </summary>
			public BigTextStyle SetBigContentTitle (string p0)
			{
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __ret = SetBigContentTitle (jls_p0);
				if (jls_p0 != null) jls_p0.Dispose ();
				return __ret;
			}

			/// <summary>
			/// Delegate for the setSummaryText callback, created lazily by its handler.
			/// </summary>
			private static Delegate cb_setSummaryText_Ljava_lang_CharSequence_;

			/// <summary>
			/// Same borrowed-handle path as the other callbacks, for setSummaryText.
			/// </summary>
			static IntPtr n_SetSummaryText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

			/// <summary>
			/// Method ID for setSummaryText, resolved on the first managed call.
			/// </summary>
			static IntPtr id_setSummaryText_Ljava_lang_CharSequence_;

			[Register ("setSummaryText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;", "GetSetSummaryText_Ljava_lang_CharSequence_Handler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle SetSummaryText (global::Java.Lang.ICharSequence p0)
			{
				if (id_setSummaryText_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setSummaryText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setSummaryText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;");
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __ret;
					// Same dispatch rule as the other wrappers: virtual for an exact instance,
					// non-virtual on this class for a subclass.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (JNIEnv.CallObjectMethod  (Handle, id_setSummaryText_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSummaryText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$BigTextStyle;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Frees the local reference even if the Java call throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// String overload with the same null handling and temporary disposal as BigText.
			/// </summary>
			public BigTextStyle SetSummaryText (string p0)
			{
				global::Java.Lang.String jls_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigTextStyle __ret = SetSummaryText (jls_p0);
				if (jls_p0 != null) jls_p0.Dispose ();
				return __ret;
			}

		}
	}
}
