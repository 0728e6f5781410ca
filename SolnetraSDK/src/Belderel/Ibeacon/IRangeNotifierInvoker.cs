/*
 * Lets managed code call didRangeBeaconsInRegion on a Java RangeNotifier object, and routes Java
 * calls of that method to a managed IRangeNotifier. The constructor checks the handle against the
 * Java interface, then keeps a global reference to the object's runtime class; Dispose releases
 * it. Outgoing calls look up the method ID on that class once per instance, convert the collection
 * to a temporary JNI handle and free it after the call. Incoming calls go through a static
 * handler, created once, which rebuilds managed objects from the raw handles and forwards them.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;

namespace Com.Belderel.Ibeacon {
	[global::Android.Runtime.Register ("com/belderel/ibeacon/RangeNotifier", DoNotGenerateAcw=true)]
	internal class IRangeNotifierInvoker : global::Java.Lang.Object, global::Com.Belderel.Ibeacon.IRangeNotifier {
		/// <summary>
		/// Resolved once, when the type initializes; only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/belderel/ibeacon/RangeNotifier");
		/// <summary>
		/// Global reference to the wrapped object's concrete class; set in the constructor and zero
		/// after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IRangeNotifier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Belderel.Ibeacon.IRangeNotifier> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle that does not implement the interface
		/// throws InvalidCastException, naming its actual class, before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belderel.ibeacon.RangeNotifier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose does not free the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRangeNotifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is only valid in the current JNI frame,
			// so it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRangeNotifierInvoker); }
		}

		static Delegate cb_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_belderel_ibeacon_Region_;
		IntPtr id_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_belderel_ibeacon_Region_;
		/// <summary>
		/// The delegate is built on first request and cached in the static field, so every later
		/// request returns the same instance.
		/// </summary>
		static Delegate GetDidRangeBeaconsInRegion_Ljava_util_Collection_Lcom_belderel_ibeacon_Region_Handler ()
		{
			if (cb_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_belderel_ibeacon_Region_ == null)
				cb_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_belderel_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidRangeBeaconsInRegion_Ljava_util_Collection_Lcom_belderel_ibeacon_Region_);
			return cb_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_belderel_ibeacon_Region_;
		}

		/// <summary>
		/// Entry point for calls coming from Java; DoNotTransfer leaves the JNI references owned by
		/// the caller, so the wrappers built here do not free them.
		/// </summary>
		static void n_DidRangeBeaconsInRegion_Ljava_util_Collection_Lcom_belderel_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Belderel.Ibeacon.IRangeNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.IRangeNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Com.Belderel.Ibeacon.IBeacon> p0 = global::Android.Runtime.JavaCollection<global::Com.Belderel.Ibeacon.IBeacon>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Belderel.Ibeacon.Region p1 = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.Region> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidRangeBeaconsInRegion (p0, p1);
		}

		public unsafe void DidRangeBeaconsInRegion (global::System.Collections.Generic.ICollection<global::Com.Belderel.Ibeacon.IBeacon> p0, global::Com.Belderel.Ibeacon.Region p1)
		{
			// The ID is resolved against class_ref, the concrete class, on the first call and
			// cached in the instance field for later calls.
			if (id_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_belderel_ibeacon_Region_ == IntPtr.Zero)
				id_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_belderel_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "didRangeBeaconsInRegion", "(Ljava/util/Collection;Lcom/belderel/ibeacon/Region;)V");
			// This local reference must be deleted after the call, which happens just below; the
			// Region is passed through JValue without a separate handle.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Com.Belderel.Ibeacon.IBeacon>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_didRangeBeaconsInRegion_Ljava_util_Collection_Lcom_belderel_ibeacon_Region_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
