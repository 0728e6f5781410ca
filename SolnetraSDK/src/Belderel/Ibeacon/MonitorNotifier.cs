/*
 * Exposes the two monitoring state values, Outside = 0 and Inside = 1, as constants. It also wraps
 * a Java MonitorNotifier object so managed code can call its three region callbacks, and Java
 * calls to them reach a managed IMonitorNotifier. The constructor checks the handle against the
 * Java interface and keeps a global reference to the object's runtime class until Dispose. Each
 * outgoing method resolves its method ID on that class on first use and caches it per instance.
 * Each incoming call goes through a static handler, created once, which rebuilds managed objects
 * from the raw handles without taking ownership.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Belderel.Ibeacon {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belderel.ibeacon']/interface[@name='MonitorNotifier']"
	[global::Android.Runtime.Register ("com/belderel/ibeacon/MonitorNotifier")]
	public abstract class MonitorNotifier {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belderel.ibeacon']/interface[@name='MonitorNotifier']/field[@name='INSIDE']"
		[Register ("INSIDE")]
		public const int Inside = 1;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.belderel.ibeacon']/interface[@name='MonitorNotifier']/field[@name='OUTSIDE']"
		[Register ("OUTSIDE")]
		public const int Outside = 0;

		/// <summary>
		/// The internal constructor stops code outside this assembly from deriving from the class;
		/// it is used only for its constants.
		/// </summary>
		internal MonitorNotifier ()
		{
		}
	}

	/// <summary>
	/// Alias kept for older callers; being abstract with a private constructor and no nested types,
	/// it can be neither instantiated nor derived from, so only its inherited constants are usable.
	/// </summary>
	[global::System.Obsolete ("Use the 'MonitorNotifier' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class MonitorNotifierConsts : MonitorNotifier {
		private MonitorNotifierConsts ()
			: base ()
		{
		}
	}

	[global::Android.Runtime.Register ("com/belderel/ibeacon/MonitorNotifier", DoNotGenerateAcw=true)]
	internal class IMonitorNotifierInvoker : global::Java.Lang.Object, global::Com.Belderel.Ibeacon.IMonitorNotifier {
		/// <summary>
		/// Resolved once, when the type initializes, and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/belderel/ibeacon/MonitorNotifier");
		/// <summary>
		/// Global reference to the wrapped object's concrete class; nonzero from construction until
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IMonitorNotifier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Belderel.Ibeacon.IMonitorNotifier> (handle, transfer);
		}

		/// <summary>
		/// Called as the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException, naming its real class, before the wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.belderel.ibeacon.MonitorNotifier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after deleting means repeated Dispose calls do not delete the
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMonitorNotifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would expire with the current JNI
			// frame, so a global copy is kept and the local one is released immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMonitorNotifierInvoker); }
		}

		/// <summary>
		/// Each callback has the same pair: a static handler delegate shared by all instances, and
		/// a per-instance cached method ID.
		/// </summary>
		static Delegate cb_didDetermineStateForRegion_ILcom_belderel_ibeacon_Region_;
		IntPtr id_didDetermineStateForRegion_ILcom_belderel_ibeacon_Region_;
		/// <summary>
		/// Creates the handler on first call and caches it, so later calls return the same
		/// delegate.
		/// </summary>
		static Delegate GetDidDetermineStateForRegion_ILcom_belderel_ibeacon_Region_Handler ()
		{
			if (cb_didDetermineStateForRegion_ILcom_belderel_ibeacon_Region_ == null)
				cb_didDetermineStateForRegion_ILcom_belderel_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_DidDetermineStateForRegion_ILcom_belderel_ibeacon_Region_);
			return cb_didDetermineStateForRegion_ILcom_belderel_ibeacon_Region_;
		}

		/// <summary>
		/// The state arrives as a plain int and is forwarded unchanged; nothing here checks it
		/// against Inside or Outside. DoNotTransfer leaves the incoming references owned by the
		/// Java caller.
		/// </summary>
		static void n_DidDetermineStateForRegion_ILcom_belderel_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Belderel.Ibeacon.IMonitorNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.IMonitorNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Belderel.Ibeacon.Region p1 = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.Region> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidDetermineStateForRegion (p0, p1);
		}

		public unsafe void DidDetermineStateForRegion (int p0, global::Com.Belderel.Ibeacon.Region p1)
		{
			// The method ID is looked up on the concrete class on first use only; later calls
			// reuse the cached value.
			if (id_didDetermineStateForRegion_ILcom_belderel_ibeacon_Region_ == IntPtr.Zero)
				id_didDetermineStateForRegion_ILcom_belderel_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "didDetermineStateForRegion", "(ILcom/belderel/ibeacon/Region;)V");
			// The int state and the Region go straight into the JValue array, so no temporary JNI
			// handles need freeing after the call.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_didDetermineStateForRegion_ILcom_belderel_ibeacon_Region_, __args);
		}

		static Delegate cb_didEnterRegion_Lcom_belderel_ibeacon_Region_;
		IntPtr id_didEnterRegion_Lcom_belderel_ibeacon_Region_;
		/// <summary>
		/// Same lazy, cached creation as the other handlers; the delegate takes only the JNI
		/// environment, the target and one Region handle.
		/// </summary>
		static Delegate GetDidEnterRegion_Lcom_belderel_ibeacon_Region_Handler ()
		{
			if (cb_didEnterRegion_Lcom_belderel_ibeacon_Region_ == null)
				cb_didEnterRegion_Lcom_belderel_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidEnterRegion_Lcom_belderel_ibeacon_Region_);
			return cb_didEnterRegion_Lcom_belderel_ibeacon_Region_;
		}

		/// <summary>
		/// Rebuilds the target and the Region from borrowed references, then forwards to the
		/// managed implementation.
		/// </summary>
		static void n_DidEnterRegion_Lcom_belderel_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belderel.Ibeacon.IMonitorNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.IMonitorNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Belderel.Ibeacon.Region p0 = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.Region> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidEnterRegion (p0);
		}

		public unsafe void DidEnterRegion (global::Com.Belderel.Ibeacon.Region p0)
		{
			// Resolved on first use against class_ref and cached for this instance.
			if (id_didEnterRegion_Lcom_belderel_ibeacon_Region_ == IntPtr.Zero)
				id_didEnterRegion_Lcom_belderel_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "didEnterRegion", "(Lcom/belderel/ibeacon/Region;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_didEnterRegion_Lcom_belderel_ibeacon_Region_, __args);
		}

		static Delegate cb_didExitRegion_Lcom_belderel_ibeacon_Region_;
		IntPtr id_didExitRegion_Lcom_belderel_ibeacon_Region_;
		/// <summary>
		/// Built once and reused, matching the enter and state handlers.
		/// </summary>
		static Delegate GetDidExitRegion_Lcom_belderel_ibeacon_Region_Handler ()
		{
			if (cb_didExitRegion_Lcom_belderel_ibeacon_Region_ == null)
				cb_didExitRegion_Lcom_belderel_ibeacon_Region_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidExitRegion_Lcom_belderel_ibeacon_Region_);
			return cb_didExitRegion_Lcom_belderel_ibeacon_Region_;
		}

		/// <summary>
		/// Mirrors the enter handler: neither wrapper takes ownership of the references Java passes
		/// in.
		/// </summary>
		static void n_DidExitRegion_Lcom_belderel_ibeacon_Region_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belderel.Ibeacon.IMonitorNotifier __this = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.IMonitorNotifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Belderel.Ibeacon.Region p0 = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.Region> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidExitRegion (p0);
		}

		public unsafe void DidExitRegion (global::Com.Belderel.Ibeacon.Region p0)
		{
			// Looked up on first use and cached, so repeated exit notifications skip the JNI
			// lookup.
			if (id_didExitRegion_Lcom_belderel_ibeacon_Region_ == IntPtr.Zero)
				id_didExitRegion_Lcom_belderel_ibeacon_Region_ = JNIEnv.GetMethodID (class_ref, "didExitRegion", "(Lcom/belderel/ibeacon/Region;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_didExitRegion_Lcom_belderel_ibeacon_Region_, __args);
		}
	}
}
