/*
 * Binds Java NotificationCompat.Builder setters to C# through JNI, in both directions. Each Java
 * method gets three members that work as a unit: a static handler getter named in the Register
 * attribute, a static n_ callback that Java invokes, and a public virtual method that calls into
 * Java. The outgoing methods fill method-ID fields the first time they run and share class_ref,
 * ThresholdType and ThresholdClass. Each returns the Builder that Java hands back, so calls can be
 * chained. Incoming callbacks wrap the raw handles, run the virtual method and pass its result
 * back to Java as a new local reference.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat']"
	public partial class NotificationCompat : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Builder']"
		public partial class Builder : global::Java.Lang.Object {

#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that the runtime binds to Java's setLargeIcon when a managed
			/// subclass overrides SetLargeIcon; the Register attribute on SetLargeIcon names this
			/// getter as its connector.
			/// </summary>
			static Delegate GetSetLargeIcon_Landroid_graphics_Bitmap_Handler ()
			{
				// The delegate is built on first request and kept in the static cb_ field, so
				// later registrations reuse it. The Func shape mirrors the native signature:
				// JNIEnv pointer, this handle, Bitmap handle, and an IntPtr result for the
				// returned Builder.
				if (cb_setLargeIcon_Landroid_graphics_Bitmap_ == null)
					cb_setLargeIcon_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLargeIcon_Landroid_graphics_Bitmap_);
				return cb_setLargeIcon_Landroid_graphics_Bitmap_;
			}

			/// <summary>
			/// Java calls this for setLargeIcon on an object whose class overrides it in C#. It
			/// turns the raw handles into managed objects, runs the virtual SetLargeIcon, which may
			/// be the override, and converts the managed result back into a handle for the Java
			/// caller.
			/// </summary>
			static IntPtr n_SetLargeIcon_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer leaves the handle owned by the Java caller's frame, so the wrapper
				// never deletes it; GetObject yields the managed peer of the Java builder.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Bitmap argument is wrapped with DoNotTransfer as well, since the caller
				// still owns that reference.
				global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle hands Java a new local reference to the result, which becomes
				// the return value of the Java method.
				return JNIEnv.ToLocalJniHandle (__this.SetLargeIcon (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat$Builder']/method[@name='setLargeIcon' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
			[Register ("setLargeIcon", "(Landroid/graphics/Bitmap;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetLargeIcon_Landroid_graphics_Bitmap_Handler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetLargeIcon (global::Android.Graphics.Bitmap p0)
			{
				// IntPtr.Zero marks the method ID as not yet resolved; it is fetched once against
				// class_ref and reused. The descriptor must match the Java method exactly, or
				// GetMethodID fails.
				if (id_setLargeIcon_Landroid_graphics_Bitmap_ == IntPtr.Zero)
					id_setLargeIcon_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setLargeIcon", "(Landroid/graphics/Bitmap;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					// One JValue slot per Java parameter, taken from the stack so a call allocates
					// nothing on the heap; the buffer only needs to live until the synchronous
					// call returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// An exact type match means this is a plain Builder, so virtual dispatch is
					// correct. For a managed subclass whose override calls base.SetLargeIcon, a
					// virtual call would dispatch back into that override and recurse, so the
					// other branch calls the Java implementation on ThresholdClass nonvirtually.
					// TransferLocalRef lets GetObject take over and release the local reference
					// the call returned.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setLargeIcon_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLargeIcon", "(Landroid/graphics/Bitmap;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat$Builder']/method[@name='setLights' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			static Delegate GetSetLights_IIIHandler ()
			{
				// The three int slots between the two leading handles and the IntPtr result match
				// the (III) in setLights' descriptor, one per Java int.
				if (cb_setLights_III == null)
					cb_setLights_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_SetLights_III);
				return cb_setLights_III;
			}

			/// <summary>
			/// Java ints arrive as plain C# ints and need no wrapping; only the this handle is
			/// turned into a managed object.
			/// </summary>
			static IntPtr n_SetLights_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetLights (p0, p1, p2));
			}

			/// <summary>
			/// Ties SetLights to Java's setLights with descriptor (III) and a Builder return, and
			/// names GetSetLights_IIIHandler as the getter the runtime asks for the callback
			/// delegate.
			/// </summary>
			[Register ("setLights", "(III)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetLights_IIIHandler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetLights (int p0, int p1, int p2)
			{
				if (id_setLights_III == IntPtr.Zero)
					id_setLights_III = JNIEnv.GetMethodID (class_ref, "setLights", "(III)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					// The slot index must follow the descriptor's parameter order: p0 goes to slot
					// 0, p1 to 1, p2 to 2. Because all three are int, putting them in the wrong
					// slots would pass values to the wrong Java parameters with no error.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// In the nonvirtual branch the method ID is looked up on ThresholdClass on
					// each call instead of coming from id_setLights_III, which belongs to
					// class_ref.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setLights_III, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLights", "(III)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat$Builder']/method[@name='setLocalOnly' and count(parameter)=1 and parameter[1][@type='boolean']]"
			static Delegate GetSetLocalOnly_ZHandler ()
			{
				// The bool in the Func mirrors the Z in setLocalOnly's descriptor, which is JNI's
				// code for boolean.
				if (cb_setLocalOnly_Z == null)
					cb_setLocalOnly_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetLocalOnly_Z);
				return cb_setLocalOnly_Z;
			}

			/// <summary>
			/// A Java boolean argument reaches this callback already as a C# bool, so only the this
			/// handle needs GetObject.
			/// </summary>
			static IntPtr n_SetLocalOnly_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetLocalOnly (p0));
			}

			[Register ("setLocalOnly", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetLocalOnly_ZHandler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetLocalOnly (bool p0)
			{
				// On the first call id_setLocalOnly_Z is zero and "(Z)...Builder;" is resolved;
				// later calls skip GetMethodID entirely.
				if (id_setLocalOnly_Z == IntPtr.Zero)
					id_setLocalOnly_Z = JNIEnv.GetMethodID (class_ref, "setLocalOnly", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The bool goes through JValue's bool constructor, matching the Z parameter.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setLocalOnly_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocalOnly", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat$Builder']/method[@name='setNumber' and count(parameter)=1 and parameter[1][@type='int']]"
			static Delegate GetSetNumber_IHandler ()
			{
				// Same lazy pattern: a null cb_setNumber_I means no delegate exists yet; the one
				// built here is reused afterwards.
				if (cb_setNumber_I == null)
					cb_setNumber_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetNumber_I);
				return cb_setNumber_I;
			}

			/// <summary>
			/// Called from Java with the single int from setNumber, passed straight to the managed
			/// SetNumber.
			/// </summary>
			static IntPtr n_SetNumber_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetNumber (p0));
			}

			/// <summary>
			/// Descriptor "(I)" plus a Builder return type: one int in, Builder out.
			/// </summary>
			[Register ("setNumber", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetNumber_IHandler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetNumber (int p0)
			{
				if (id_setNumber_I == IntPtr.Zero)
					id_setNumber_I = JNIEnv.GetMethodID (class_ref, "setNumber", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					// Example: builder.SetNumber(3) on a plain Builder puts 3 into slot 0, takes
					// the exact-type branch and makes a virtual CallObjectMethod with
					// id_setNumber_I.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setNumber_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNumber", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat$Builder']/method[@name='setOngoing' and count(parameter)=1 and parameter[1][@type='boolean']]"
			static Delegate GetSetOngoing_ZHandler ()
			{
				// Builds and caches the callback for setOngoing; it is created from n_SetOngoing_Z
				// the first time the runtime asks for this connector.
				if (cb_setOngoing_Z == null)
					cb_setOngoing_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetOngoing_Z);
				return cb_setOngoing_Z;
			}

			/// <summary>
			/// The managed result goes back to Java as a fresh local reference; the incoming this
			/// handle stays with the caller.
			/// </summary>
			static IntPtr n_SetOngoing_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetOngoing (p0));
			}

			/// <summary>
			/// Registered under the Java name setOngoing with descriptor "(Z)" and a Builder
			/// return, which the runtime uses to match a C# override to the Java method.
			/// </summary>
			[Register ("setOngoing", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetOngoing_ZHandler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetOngoing (bool p0)
			{
				if (id_setOngoing_Z == IntPtr.Zero)
					id_setOngoing_Z = JNIEnv.GetMethodID (class_ref, "setOngoing", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					// A single boolean slot, matching the one Z in the descriptor.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// A subclass instance has a GetType() other than ThresholdType and takes the
					// nonvirtual branch, so an override that calls base.SetOngoing reaches Java's
					// implementation instead of looping through n_SetOngoing_Z.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setOngoing_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOngoing", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat$Builder']/method[@name='setOnlyAlertOnce' and count(parameter)=1 and parameter[1][@type='boolean']]"
			static Delegate GetSetOnlyAlertOnce_ZHandler ()
			{
				// The delegate type has one bool between the two handles and the result, matching
				// setOnlyAlertOnce's single boolean parameter.
				if (cb_setOnlyAlertOnce_Z == null)
					cb_setOnlyAlertOnce_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetOnlyAlertOnce_Z);
				return cb_setOnlyAlertOnce_Z;
			}

			/// <summary>
			/// Resolves the managed peer for the Java builder and forwards the boolean to whatever
			/// SetOnlyAlertOnce the object's runtime type provides.
			/// </summary>
			static IntPtr n_SetOnlyAlertOnce_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetOnlyAlertOnce (p0));
			}

			[Register ("setOnlyAlertOnce", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetOnlyAlertOnce_ZHandler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetOnlyAlertOnce (bool p0)
			{
				// The method ID is resolved against class_ref, so it names Java's setOnlyAlertOnce
				// on the bound class itself.
				if (id_setOnlyAlertOnce_Z == IntPtr.Zero)
					id_setOnlyAlertOnce_Z = JNIEnv.GetMethodID (class_ref, "setOnlyAlertOnce", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// Both branches wrap the returned handle with TransferLocalRef, so the local
					// reference from JNI is released by the wrapper and not left to pile up in the
					// current frame.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setOnlyAlertOnce_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnlyAlertOnce", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat$Builder']/method[@name='setPriority' and count(parameter)=1 and parameter[1][@type='int']]"
			static Delegate GetSetPriority_IHandler ()
			{
				if (cb_setPriority_I == null)
					cb_setPriority_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetPriority_I);
				return cb_setPriority_I;
			}

			/// <summary>
			/// Receives the int argument Java passed to setPriority and returns the managed call's
			/// result as a JNI handle.
			/// </summary>
			static IntPtr n_SetPriority_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPriority (p0));
			}

			[Register ("setPriority", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetPriority_IHandler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetPriority (int p0)
			{
				// A zero id_setPriority_I makes the first call resolve "(I)...Builder;" once.
				if (id_setPriority_I == IntPtr.Zero)
					id_setPriority_I = JNIEnv.GetMethodID (class_ref, "setPriority", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					// The priority value is passed through unchanged; any range checks belong to
					// the Java method that receives it.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setPriority_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPriority", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat$Builder']/method[@name='setProgress' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
			static Delegate GetSetProgress_IIZHandler ()
			{
				// The Func shape int, int, bool corresponds to (IIZ): two ints then a boolean, in
				// that order.
				if (cb_setProgress_IIZ == null)
					cb_setProgress_IIZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool, IntPtr>) n_SetProgress_IIZ);
				return cb_setProgress_IIZ;
			}

			/// <summary>
			/// The three primitive arguments arrive in Java parameter order and are forwarded in
			/// that same order to the managed SetProgress.
			/// </summary>
			static IntPtr n_SetProgress_IIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetProgress (p0, p1, p2));
			}

			/// <summary>
			/// Descriptor "(IIZ)": the two ints and the boolean must keep this order for
			/// GetMethodID and for the Register attribute to match Java's setProgress.
			/// </summary>
			[Register ("setProgress", "(IIZ)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetProgress_IIZHandler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetProgress (int p0, int p1, bool p2)
			{
				if (id_setProgress_IIZ == IntPtr.Zero)
					id_setProgress_IIZ = JNIEnv.GetMethodID (class_ref, "setProgress", "(IIZ)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					// Three slots for mixed types: slots 0 and 1 take the ints, slot 2 the bool,
					// each through the JValue constructor for its type.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// Same exact-type test as the other setters; an override in a subclass that
					// calls base.SetProgress ends up in the nonvirtual branch.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setProgress_IIZ, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgress", "(IIZ)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat$Builder']/method[@name='setPublicVersion' and count(parameter)=1 and parameter[1][@type='android.app.Notification']]"
			static Delegate GetSetPublicVersion_Landroid_app_Notification_Handler ()
			{
				// Caches the callback for setPublicVersion; its middle IntPtr is the handle of the
				// Notification argument.
				if (cb_setPublicVersion_Landroid_app_Notification_ == null)
					cb_setPublicVersion_Landroid_app_Notification_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPublicVersion_Landroid_app_Notification_);
				return cb_setPublicVersion_Landroid_app_Notification_;
			}

			/// <summary>
			/// Called from Java with the Notification as a raw handle, which must be wrapped before
			/// the managed SetPublicVersion can use it.
			/// </summary>
			static IntPtr n_SetPublicVersion_Landroid_app_Notification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Notification is wrapped with DoNotTransfer, since the Java caller keeps
				// ownership of that reference.
				global::Android.App.Notification p0 = global::Java.Lang.Object.GetObject<global::Android.App.Notification> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPublicVersion (p0));
			}

			/// <summary>
			/// Descriptor "(Landroid/app/Notification;)": an L type ending in a semicolon marks an
			/// object parameter of that Java class.
			/// </summary>
			[Register ("setPublicVersion", "(Landroid/app/Notification;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetPublicVersion_Landroid_app_Notification_Handler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetPublicVersion (global::Android.App.Notification p0)
			{
				if (id_setPublicVersion_Landroid_app_Notification_ == IntPtr.Zero)
					id_setPublicVersion_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "setPublicVersion", "(Landroid/app/Notification;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The managed Notification is passed to JNI by its handle through the JValue
					// constructor for Java objects; no new reference is created here, so there is
					// nothing to free in finally.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setPublicVersion_Landroid_app_Notification_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPublicVersion", "(Landroid/app/Notification;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat$Builder']/method[@name='setShowWhen' and count(parameter)=1 and parameter[1][@type='boolean']]"
			static Delegate GetSetShowWhen_ZHandler ()
			{
				// Builds the delegate for setShowWhen once, keeping it in the static
				// cb_setShowWhen_Z.
				if (cb_setShowWhen_Z == null)
					cb_setShowWhen_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetShowWhen_Z);
				return cb_setShowWhen_Z;
			}

			/// <summary>
			/// Forwards Java's boolean to the managed SetShowWhen; an override in a C# subclass
			/// runs here.
			/// </summary>
			static IntPtr n_SetShowWhen_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetShowWhen (p0));
			}

			[Register ("setShowWhen", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetShowWhen_ZHandler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetShowWhen (bool p0)
			{
				// The descriptor string here, in Register and in the nonvirtual lookup must match,
				// or one path would resolve a different method than the others.
				if (id_setShowWhen_Z == IntPtr.Zero)
					id_setShowWhen_Z = JNIEnv.GetMethodID (class_ref, "setShowWhen", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// ThresholdType versus GetType() picks virtual or nonvirtual dispatch, as in
					// the other setters.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setShowWhen_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowWhen", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat$Builder']/method[@name='setSmallIcon' and count(parameter)=1 and parameter[1][@type='int']]"
			static Delegate GetSetSmallIcon_IHandler ()
			{
				// Connector for the one-int overload of setSmallIcon; the two-int overload has its
				// own cb_ field, so the delegates never overwrite each other.
				if (cb_setSmallIcon_I == null)
					cb_setSmallIcon_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetSmallIcon_I);
				return cb_setSmallIcon_I;
			}

			/// <summary>
			/// Receives the single int of setSmallIcon(I) and calls the matching managed overload.
			/// </summary>
			static IntPtr n_SetSmallIcon_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSmallIcon (p0));
			}

			/// <summary>
			/// Java tells the setSmallIcon overloads apart only by descriptor; "(I)" here selects
			/// the one-parameter version.
			/// </summary>
			[Register ("setSmallIcon", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetSmallIcon_IHandler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetSmallIcon (int p0)
			{
				if (id_setSmallIcon_I == IntPtr.Zero)
					id_setSmallIcon_I = JNIEnv.GetMethodID (class_ref, "setSmallIcon", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					// One slot for the single int argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSmallIcon_I, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmallIcon", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat$Builder']/method[@name='setSmallIcon' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			static Delegate GetSetSmallIcon_IIHandler ()
			{
				// Connector for the two-int overload of setSmallIcon, cached separately in
				// cb_setSmallIcon_II.
				if (cb_setSmallIcon_II == null)
					cb_setSmallIcon_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_SetSmallIcon_II);
				return cb_setSmallIcon_II;
			}

			/// <summary>
			/// C# overload resolution on SetSmallIcon(p0, p1) picks the two-int method, matching
			/// the Java overload that called in.
			/// </summary>
			static IntPtr n_SetSmallIcon_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSmallIcon (p0, p1));
			}

			/// <summary>
			/// Descriptor "(II)" selects the two-int overload; its method ID lives in
			/// id_setSmallIcon_II, apart from the one-int version's.
			/// </summary>
			[Register ("setSmallIcon", "(II)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetSmallIcon_IIHandler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetSmallIcon (int p0, int p1)
			{
				if (id_setSmallIcon_II == IntPtr.Zero)
					id_setSmallIcon_II = JNIEnv.GetMethodID (class_ref, "setSmallIcon", "(II)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				try {
					// Two slots, p0 first and p1 second, following the (II) order.
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSmallIcon_II, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSmallIcon", "(II)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat$Builder']/method[@name='setSortKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			static Delegate GetSetSortKey_Ljava_lang_String_Handler ()
			{
				// The middle IntPtr of this Func is a java.lang.String handle, not a managed
				// string; the callback converts it.
				if (cb_setSortKey_Ljava_lang_String_ == null)
					cb_setSortKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSortKey_Ljava_lang_String_);
				return cb_setSortKey_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls this for setSortKey on an overriding object, passing the key as a string
			/// handle.
			/// </summary>
			static IntPtr n_SetSortKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JNIEnv.GetString copies the Java string into a managed string; DoNotTransfer
				// leaves the Java reference with the caller.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSortKey (p0));
			}

			/// <summary>
			/// Descriptor "(Ljava/lang/String;)": one java.lang.String parameter and a Builder
			/// return.
			/// </summary>
			[Register ("setSortKey", "(Ljava/lang/String;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "GetSetSortKey_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder SetSortKey (string p0)
			{
				if (id_setSortKey_Ljava_lang_String_ == IntPtr.Zero)
					id_setSortKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSortKey", "(Ljava/lang/String;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
				// A managed string has no JNI handle, so a new Java string is created for the
				// call; this local reference is owned here and must be freed.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					// The slot holds the new string's handle, not the managed string.
					__args [0] = new JValue (native_p0);
					// Same dispatch choice as the other setters; both branches use the same
					// native_p0 handle.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSortKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSortKey", "(Ljava/lang/String;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the Java string in finally, so it is released both on normal return
					// and when the Java call throws; without it, every call would leave one more
					// local reference in the current frame.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}
}
