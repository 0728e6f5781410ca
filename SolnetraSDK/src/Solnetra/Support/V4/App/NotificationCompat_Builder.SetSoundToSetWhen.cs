/*
 * Binds a group of chaining setters of the Java class NotificationCompat$Builder to C#, so managed
 * code can call them and Java can call back into managed overrides. Each Java setter is handled by
 * up to three members that work together. A public virtual wrapper looks up and caches a JNI
 * method ID, packs its arguments into a JValue buffer, calls into Java and wraps the returned
 * Builder. A static n_ callback is what Java reaches when a managed subclass overrides that
 * setter. A Get...Handler method, named in the RegisterAttribute, lazily builds and caches the
 * delegate for that callback. The string overloads convert their text to a Java string and forward
 * to the ICharSequence versions.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;

namespace Com.Solnetra.Support.V4.App
{
	public partial class NotificationCompat : global::Java.Lang.Object {
		public partial class Builder : global::Java.Lang.Object {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat$Builder']/method[@name='setSound' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			static Delegate GetSetSound_Landroid_net_Uri_Handler ()
			{
				// The delegate is built only on the first request and then kept in the static
				// field, so each later request returns the same instance. The cast fixes the
				// native shape: JNI environment, receiver handle, one object argument, and an
				// object handle returned.
				if (cb_setSound_Landroid_net_Uri_ == null)
					cb_setSound_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSound_Landroid_net_Uri_);
				return cb_setSound_Landroid_net_Uri_;
			}

			/// <summary>
			/// Java reaches this when setSound(Uri) is invoked on an object whose managed peer
			/// overrides SetSound. It turns the raw JNI handles back into managed objects and calls
			/// the virtual SetSound, so the override runs.
			/// </summary>
			static IntPtr n_SetSound_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer leaves ownership of the incoming references with the Java caller,
				// so the wrappers found or created here do not release them.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed result is turned into a new local JNI reference, which becomes the
				// value the Java caller receives.
				return JNIEnv.ToLocalJniHandle (__this.SetSound (p0));
			}

			/// <summary>
			/// Cached JNI method ID for setSound(Uri). IntPtr.Zero means it has not been looked up
			/// yet; SetSound fills it on first use and every later call on the exact bound type
			/// reuses it.
			/// </summary>
			static IntPtr id_setSound_Landroid_net_Uri_;


			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setSound' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[global::Android.Runtime.RegisterAttribute ("setSound", "(Landroid/net/Uri;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetSound_Landroid_net_Uri_Handler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetSound (global::Android.Net.Uri p0)
			{
				// The lookup runs only once against class_ref. A JNI method ID stays valid while
				// its class is loaded, so caching it avoids a lookup on every call.
				if (id_setSound_Landroid_net_Uri_ == IntPtr.Zero)
					id_setSound_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "setSound", "(Landroid/net/Uri;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					// stackalloc keeps the one-slot argument buffer on the stack for just this
					// call, which is why the method is declared unsafe.
					JValue* __args = stackalloc JValue [1];
					// The JValue holds the Uri wrapper's existing Java handle. No new local
					// reference is made, so the finally block has nothing to release.
					__args [0] = new JValue (p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
					// If the runtime type is exactly the bound type, a normal virtual JNI call is
					// made with the cached ID. Otherwise the object is a managed subclass. A
					// virtual call would route Java back through n_SetSound into the override and
					// recurse, so the else branch calls ThresholdClass's Java code nonvirtually
					// and looks its method ID up again on each call. For example, a subclass that
					// overrides SetSound and calls base.SetSound lands in the else branch and runs
					// the Java code once.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSound_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSound", "(Landroid/net/Uri;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// GetObject with TransferLocalRef made __ret's wrapper responsible for the
					// local reference Java returned, so nothing else needs to be released before
					// returning.
					return __ret;
				} finally {
				}
			}
			
			/// <summary>
			/// Delegate cache for the two-argument setSound overload, filled lazily by
			/// GetSetSound_Landroid_net_Uri_IHandler.
			/// </summary>
			static Delegate cb_setSound_Landroid_net_Uri_I;
			/// <summary>
			/// Method-ID cache for setSound(Uri, int). It is filled on the first call to the
			/// two-argument SetSound.
			/// </summary>
			static IntPtr id_setSound_Landroid_net_Uri_I;

			/// <summary>
			/// Named as the connector in the RegisterAttribute on SetSound(Uri, int). The runtime
			/// asks it for the delegate when native methods are registered for a managed subclass.
			/// </summary>
			static Delegate GetSetSound_Landroid_net_Uri_IHandler ()
			{
				// An int sits between the object argument and the returned handle, matching the
				// (Landroid/net/Uri;I) descriptor. A shape that differs from the descriptor would
				// misread the native arguments.
				if (cb_setSound_Landroid_net_Uri_I == null)
					cb_setSound_Landroid_net_Uri_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetSound_Landroid_net_Uri_I);
				return cb_setSound_Landroid_net_Uri_I;
			}

			/// <summary>
			/// The int arrives already as a C# int and needs no conversion. Only the receiver and
			/// Uri handles are wrapped.
			/// </summary>
			static IntPtr n_SetSound_Landroid_net_Uri_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Both values reach the virtual overload unchanged, so a managed override sees
				// exactly what Java passed.
				return JNIEnv.ToLocalJniHandle (__this.SetSound (p0, p1));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setSound' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='int']]"
			[global::Android.Runtime.RegisterAttribute ("setSound", "(Landroid/net/Uri;I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetSound_Landroid_net_Uri_IHandler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetSound (global::Android.Net.Uri p0, int p1)
			{
				// The descriptor must match the Java method exactly. If it does not, GetMethodID
				// fails instead of returning an ID.
				if (id_setSound_Landroid_net_Uri_I == IntPtr.Zero)
					id_setSound_Landroid_net_Uri_I = JNIEnv.GetMethodID (class_ref, "setSound", "(Landroid/net/Uri;I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					// Two slots, in the order the JNI descriptor lists them: slot 0 holds the Uri
					// handle and slot 1 holds the int.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
					// The dispatch split is the same as in the one-argument SetSound. The exact
					// type uses the cached virtual call, and subclasses get the nonvirtual Java
					// call so they do not re-enter their own override.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSound_Landroid_net_Uri_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSound", "(Landroid/net/Uri;I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for setStyle, built on first use by the handler below.
			/// </summary>
			static Delegate cb_setStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_;
			/// <summary>
			/// Method-ID cache for setStyle. IntPtr.Zero until SetStyle first runs.
			/// </summary>
			static IntPtr id_setStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_;

			static Delegate GetSetStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_Handler ()
			{
				if (cb_setStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_ == null)
					cb_setStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_);
				return cb_setStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_;
			}

			/// <summary>
			/// The Style argument is wrapped as the managed NotificationCompat.Style type before
			/// the override sees it. The receiver's wrapper is found through jnienv and
			/// native__this.
			/// </summary>
			static IntPtr n_SetStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Style p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Style> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetStyle (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setStyle' and count(parameter)=1 and parameter[1][@type='com.solnetra.support.v4.app.NotificationCompat.Style']]"
			[global::Android.Runtime.RegisterAttribute ("setStyle", "(Lcom/solnetra/support/v4/app/NotificationCompat$Style;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_Handler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetStyle (global::Com.Solnetra.Support.V4.App.NotificationCompat.Style p0)
			{
				if (id_setStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_ == IntPtr.Zero)
					id_setStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_ = JNIEnv.GetMethodID (class_ref, "setStyle", "(Lcom/solnetra/support/v4/app/NotificationCompat$Style;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// Like the Uri in SetSound, the Style goes in by its existing handle, so this
					// method creates no local reference that would need freeing.
					__args [0] = new JValue (p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setStyle_Lcom_solnetra_support_v4_app_NotificationCompat_Style_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStyle", "(Lcom/solnetra/support/v4/app/NotificationCompat$Style;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for setSubText(CharSequence).
			/// </summary>
			static Delegate cb_setSubText_Ljava_lang_CharSequence_;
			/// <summary>
			/// Method-ID cache for setSubText. It is shared by the ICharSequence overload and,
			/// through forwarding, by the string overload.
			/// </summary>
			static IntPtr id_setSubText_Ljava_lang_CharSequence_;

			static Delegate GetSetSubText_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setSubText_Ljava_lang_CharSequence_ == null)
					cb_setSubText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSubText_Ljava_lang_CharSequence_);
				return cb_setSubText_Ljava_lang_CharSequence_;
			}

			static IntPtr n_SetSubText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ICharSequence is an interface, so GetObject returns a wrapper implementing it
				// for whichever Java CharSequence arrives.
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSubText (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setSubText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[global::Android.Runtime.RegisterAttribute ("setSubText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetSubText_Ljava_lang_CharSequence_Handler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetSubText (global::Java.Lang.ICharSequence p0)
			{
				if (id_setSubText_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setSubText_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setSubText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// Unlike the Uri and Style cases, the text is turned into a new local JNI
				// reference here. That is why it is created before the try and released in the
				// finally block, whether Java returns normally or throws.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSubText_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSubText", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Releases the local reference made before the try. Without this, each call
					// would leave one more local reference alive, and JNI's local reference table
					// has limited room.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setSubText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetSubText (string p0)
			{
				// A null string stays null, so Java receives a null CharSequence. Otherwise the
				// text is wrapped in a new java.lang.String.
				global::Java.Lang.String java_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				// Java.Lang.String implements ICharSequence, so this call resolves to
				// SetSubText(ICharSequence) and shares its JNI path.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = SetSubText (java_p0);
				// Dispose releases the temporary Java string's managed peer right after the call
				// instead of leaving it to garbage collection.
				if (java_p0 != null) java_p0.Dispose ();
				return __ret;
			}

			/// <summary>
			/// Delegate cache for the one-argument setTicker.
			/// </summary>
			static Delegate cb_setTicker_Ljava_lang_CharSequence_;
			/// <summary>
			/// Method-ID cache for setTicker(CharSequence). It is kept apart from the two-argument
			/// setTicker's ID because the descriptors differ.
			/// </summary>
			static IntPtr id_setTicker_Ljava_lang_CharSequence_;

			static Delegate GetSetTicker_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setTicker_Ljava_lang_CharSequence_ == null)
					cb_setTicker_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTicker_Ljava_lang_CharSequence_);
				return cb_setTicker_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// The incoming CharSequence is wrapped before the call, the same way as in
			/// n_SetSubText.
			/// </summary>
			static IntPtr n_SetTicker_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetTicker (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setTicker' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[global::Android.Runtime.RegisterAttribute ("setTicker", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetTicker_Ljava_lang_CharSequence_Handler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetTicker (global::Java.Lang.ICharSequence p0)
			{
				if (id_setTicker_Ljava_lang_CharSequence_ == IntPtr.Zero)
					id_setTicker_Ljava_lang_CharSequence_ = JNIEnv.GetMethodID (class_ref, "setTicker", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// The local reference is handled as in SetSubText: it is made here and deleted in
				// the finally block below.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTicker_Ljava_lang_CharSequence_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTicker", "(Ljava/lang/CharSequence;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setTicker' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetTicker (string p0)
			{
				// Wraps non-null text in a Java string, forwards it, then disposes that string. A
				// null string is passed through as null.
				global::Java.Lang.String java_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = SetTicker (java_p0);
				if (java_p0 != null) java_p0.Dispose ();
				return __ret;
			}

			/// <summary>
			/// Delegate cache for setTicker(CharSequence, RemoteViews).
			/// </summary>
			static Delegate cb_setTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_;
			/// <summary>
			/// Method-ID cache for the two-argument setTicker.
			/// </summary>
			static IntPtr id_setTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_;

			static Delegate GetSetTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_Handler ()
			{
				// Two object arguments, so the Func takes two IntPtr handles after the environment
				// and receiver.
				if (cb_setTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_ == null)
					cb_setTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_);
				return cb_setTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_;
			}

			static IntPtr n_SetTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Each incoming handle is wrapped on its own. The CharSequence becomes an
				// ICharSequence and the second handle becomes a RemoteViews.
				global::Java.Lang.ICharSequence p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Widget.RemoteViews p1 = global::Java.Lang.Object.GetObject<global::Android.Widget.RemoteViews> (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetTicker (p0, p1));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setTicker' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='android.widget.RemoteViews']]"
			[global::Android.Runtime.RegisterAttribute ("setTicker", "(Ljava/lang/CharSequence;Landroid/widget/RemoteViews;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_Handler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetTicker (global::Java.Lang.ICharSequence p0, global::Android.Widget.RemoteViews p1)
			{
				if (id_setTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_ == IntPtr.Zero)
					id_setTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_ = JNIEnv.GetMethodID (class_ref, "setTicker", "(Ljava/lang/CharSequence;Landroid/widget/RemoteViews;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// Only the CharSequence needs a new local reference. The RemoteViews goes into
				// slot 1 by its existing handle, so the finally block deletes native_p0 alone.
				IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (p1);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTicker_Ljava_lang_CharSequence_Landroid_widget_RemoteViews_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTicker", "(Ljava/lang/CharSequence;Landroid/widget/RemoteViews;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setTicker' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='android.widget.RemoteViews']]"
			public global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetTicker (string p0, global::Android.Widget.RemoteViews p1)
			{
				// p1 is passed through untouched. Only the Java string built here is disposed
				// after the call.
				global::Java.Lang.String java_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret = SetTicker (java_p0, p1);
				if (java_p0 != null) java_p0.Dispose ();
				return __ret;
			}

			/// <summary>
			/// Delegate cache for setUsesChronometer.
			/// </summary>
			static Delegate cb_setUsesChronometer_Z;
			/// <summary>
			/// Method-ID cache for setUsesChronometer. IntPtr.Zero until its first call.
			/// </summary>
			static IntPtr id_setUsesChronometer_Z;

			static Delegate GetSetUsesChronometer_ZHandler ()
			{
				// The bool in the Func matches the Z in the JNI descriptor.
				if (cb_setUsesChronometer_Z == null)
					cb_setUsesChronometer_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetUsesChronometer_Z);
				return cb_setUsesChronometer_Z;
			}

			/// <summary>
			/// The JNI boolean arrives already converted to a C# bool, so only the receiver needs
			/// wrapping.
			/// </summary>
			static IntPtr n_SetUsesChronometer_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetUsesChronometer (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setUsesChronometer' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.RegisterAttribute ("setUsesChronometer", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetUsesChronometer_ZHandler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetUsesChronometer (bool p0)
			{
				if (id_setUsesChronometer_Z == IntPtr.Zero)
					id_setUsesChronometer_Z = JNIEnv.GetMethodID (class_ref, "setUsesChronometer", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Here each branch returns directly instead of going through a __ret local.
					// The rule is unchanged: the exact type uses the cached ID, and subclasses
					// call ThresholdClass nonvirtually.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setUsesChronometer_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUsesChronometer", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for setVibrate(long[]).
			/// </summary>
			static Delegate cb_setVibrate_arrayJ;
			/// <summary>
			/// Method-ID cache for setVibrate.
			/// </summary>
			static IntPtr id_setVibrate_arrayJ;

			static Delegate GetSetVibrate_arrayJHandler ()
			{
				if (cb_setVibrate_arrayJ == null)
					cb_setVibrate_arrayJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetVibrate_arrayJ);
				return cb_setVibrate_arrayJ;
			}

			static IntPtr n_SetVibrate_arrayJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// p0 is a managed copy of the Java array's contents, not a view of it.
				long[] p0 = (long[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (long));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetVibrate (p0));
				// Because p0 is a copy, changes the override makes to its elements are written
				// back to the Java array so the Java caller sees them. For example, an override
				// that sets p0[0] = 0 also zeroes element 0 of the caller's Java array. Skipped
				// when p0 is null.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setVibrate' and count(parameter)=1 and parameter[1][@type='long[]']]"
			[global::Android.Runtime.RegisterAttribute ("setVibrate", "([J)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetVibrate_arrayJHandler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetVibrate (long[] p0)
			{
				if (id_setVibrate_arrayJ == IntPtr.Zero)
					id_setVibrate_arrayJ = JNIEnv.GetMethodID (class_ref, "setVibrate", "([J)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// NewArray copies the managed longs into a new Java long[] and returns a local
				// reference to it.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					// The array is passed through the local reference made above, not through p0
					// itself, so Java works on its own copy during the call.
					__args [0] = new JValue (native_p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setVibrate_arrayJ, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVibrate", "([J)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					if (p0 != null) {
						// After Java returns, the Java array's contents are copied back into p0,
						// so edits made on the Java side reach the caller's array. Then the local
						// reference is freed. When p0 is null, this whole block is skipped.
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
			}

			/// <summary>
			/// Delegate cache for setVisibility.
			/// </summary>
			static Delegate cb_setVisibility_I;
			/// <summary>
			/// Method-ID cache for setVisibility(int).
			/// </summary>
			static IntPtr id_setVisibility_I;

			static Delegate GetSetVisibility_IHandler ()
			{
				if (cb_setVisibility_I == null)
					cb_setVisibility_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetVisibility_I);
				return cb_setVisibility_I;
			}

			/// <summary>
			/// The int needs no conversion. The override receives the value Java passed as it is.
			/// </summary>
			static IntPtr n_SetVisibility_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetVisibility (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setVisibility' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.RegisterAttribute ("setVisibility", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetVisibility_IHandler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetVisibility (int p0)
			{
				if (id_setVisibility_I == IntPtr.Zero)
					id_setVisibility_I = JNIEnv.GetMethodID (class_ref, "setVisibility", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The int goes into the single JValue slot by value; no JNI reference is
					// involved, so nothing needs releasing.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setVisibility_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVisibility", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for setWhen.
			/// </summary>
			static Delegate cb_setWhen_J;
			/// <summary>
			/// Method-ID cache for setWhen(long).
			/// </summary>
			static IntPtr id_setWhen_J;

			static Delegate GetSetWhen_JHandler ()
			{
				if (cb_setWhen_J == null)
					cb_setWhen_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_SetWhen_J);
				return cb_setWhen_J;
			}

			/// <summary>
			/// A Java long and a C# long are both 64-bit, so the value passes through without
			/// conversion or truncation.
			/// </summary>
			static IntPtr n_SetWhen_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetWhen (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']/method[@name='setWhen' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.RegisterAttribute ("setWhen", "(J)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetWhen_JHandler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetWhen (long p0)
			{
				if (id_setWhen_J == IntPtr.Zero)
					id_setWhen_J = JNIEnv.GetMethodID (class_ref, "setWhen", "(J)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The full 64-bit value is stored in the JValue, matching the J in the
					// descriptor.
					__args [0] = new JValue (p0);
					// Same dispatch as the other setters. The cached virtual call is used for the
					// exact bound type, and the nonvirtual ThresholdClass call is used for managed
					// subclasses.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setWhen_J, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWhen", "(J)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
