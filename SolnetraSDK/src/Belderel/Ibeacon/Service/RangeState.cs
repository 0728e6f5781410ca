/*
 * Wraps the Java class com.belderel.ibeacon.service.RangeState so C# code can build one from a
 * Callback, read that Callback back, pass IBeacon objects to addIBeacon, and get a collection of
 * IBeacon from finalizeIBeacons. Each managed call looks up a JNI method ID once and caches it. It
 * then calls the Java method virtually when the object is a plain RangeState, or nonvirtually on
 * the Java class when it is a C# subclass. Calls coming from Java enter through the n_ static
 * methods, which the Register connector names bind via the Get...Handler factories. These find the
 * managed wrapper and forward to the virtual C# member, so C# overrides are what Java callers
 * reach.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
namespace Com.Belderel.Ibeacon.Service
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belderel.ibeacon.service']/class[@name='RangeState']"
	[global::Android.Runtime.Register ("com/belderel/ibeacon/service/RangeState", DoNotGenerateAcw=true)]
	public class RangeState : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI class reference shared by all instances; zero until the first class_ref read fills
		/// it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The field is passed by ref so the lookup can store the class reference once, and
				// later reads return it without searching by name again.
				return JNIEnv.FindClass ("com/belderel/ibeacon/service/RangeState", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this wrapper's own Java class and C# type. The
		/// call paths below compare GetType() to ThresholdType to choose between a virtual call and
		/// a nonvirtual call pinned to ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RangeState); }
		}

		/// <summary>
		/// Used to wrap a Java RangeState that already exists; transfer says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected RangeState (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_belderel_ibeacon_service_Callback_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belderel.ibeacon.service']/class[@name='RangeState']/constructor[@name='RangeState' and count(parameter)=1 and parameter[1][@type='com.belderel.ibeacon.service.Callback']]"
		[Register (".ctor", "(Lcom/belderel/ibeacon/service/Callback;)V", "")]
		public unsafe RangeState (global::Com.Belderel.Ibeacon.Service.Callback p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when a Java object has been attached before this body
			// runs, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The single Callback argument goes to Java as a JValue in a stack buffer that
				// lives only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a C# subclass, the Java object must be of the subclass's own Java type. So
				// the type-based creation overload is used with the same constructor signature,
				// not the cached RangeState constructor ID.
				if (GetType () != typeof (RangeState)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/belderel/ibeacon/service/Callback;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into Start and Finish, with SetHandle between them taking
					// over the new local reference as this wrapper's handle.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/belderel/ibeacon/service/Callback;)V", __args);
					return;
				}

				if (id_ctor_Lcom_belderel_ibeacon_service_Callback_ == IntPtr.Zero)
					id_ctor_Lcom_belderel_ibeacon_service_Callback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/belderel/ibeacon/service/Callback;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_belderel_ibeacon_service_Callback_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_belderel_ibeacon_service_Callback_, __args);
			} finally {
			}
		}

		static Delegate cb_getCallback;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector for getCallback; builds the delegate on first use and returns
		/// that same instance afterwards.
		/// </summary>
		static Delegate GetGetCallbackHandler ()
		{
			if (cb_getCallback == null)
				cb_getCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallback);
			return cb_getCallback;
		}

		/// <summary>
		/// Java entry for getCallback: resolves the managed RangeState without taking over the
		/// caller's reference, reads the Callback property (possibly overridden), and hands it back
		/// as a fresh local reference.
		/// </summary>
		static IntPtr n_GetCallback (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belderel.Ibeacon.Service.RangeState __this = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.Service.RangeState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Callback);
		}
#pragma warning restore 0169

		static IntPtr id_getCallback;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belderel.ibeacon.service']/class[@name='RangeState']/method[@name='getCallback' and count(parameter)=0]"
		public virtual global::Com.Belderel.Ibeacon.Service.Callback Callback {
			[Register ("getCallback", "()Lcom/belderel/ibeacon/service/Callback;", "GetGetCallbackHandler")]
			get {
				if (id_getCallback == IntPtr.Zero)
					id_getCallback = JNIEnv.GetMethodID (class_ref, "getCallback", "()Lcom/belderel/ibeacon/service/Callback;");
				try {

					// For an exact RangeState, a virtual call lets Java dispatch normally. For a
					// subclass, a virtual call could reach the C# override through n_GetCallback
					// and come back here, so the base Java getter is called nonvirtually, with its
					// ID looked up on each such call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.Service.Callback> (JNIEnv.CallObjectMethod  (Handle, id_getCallback), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.Service.Callback> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCallback", "()Lcom/belderel/ibeacon/service/Callback;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_addIBeacon_Lcom_belderel_ibeacon_IBeacon_;
#pragma warning disable 0169
		static Delegate GetAddIBeacon_Lcom_belderel_ibeacon_IBeacon_Handler ()
		{
			if (cb_addIBeacon_Lcom_belderel_ibeacon_IBeacon_ == null)
				cb_addIBeacon_Lcom_belderel_ibeacon_IBeacon_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddIBeacon_Lcom_belderel_ibeacon_IBeacon_);
			return cb_addIBeacon_Lcom_belderel_ibeacon_IBeacon_;
		}

		static void n_AddIBeacon_Lcom_belderel_ibeacon_IBeacon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belderel.Ibeacon.Service.RangeState __this = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.Service.RangeState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Belderel.Ibeacon.IBeacon p0 = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.IBeacon> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual C# method, so a subclass override receives IBeacon objects
			// that Java passes in.
			__this.AddIBeacon (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addIBeacon_Lcom_belderel_ibeacon_IBeacon_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belderel.ibeacon.service']/class[@name='RangeState']/method[@name='addIBeacon' and count(parameter)=1 and parameter[1][@type='com.belderel.ibeacon.IBeacon']]"
		[Register ("addIBeacon", "(Lcom/belderel/ibeacon/IBeacon;)V", "GetAddIBeacon_Lcom_belderel_ibeacon_IBeacon_Handler")]
		public virtual unsafe void AddIBeacon (global::Com.Belderel.Ibeacon.IBeacon p0)
		{
			if (id_addIBeacon_Lcom_belderel_ibeacon_IBeacon_ == IntPtr.Zero)
				id_addIBeacon_Lcom_belderel_ibeacon_IBeacon_ = JNIEnv.GetMethodID (class_ref, "addIBeacon", "(Lcom/belderel/ibeacon/IBeacon;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same split as the Callback getter: virtual for an exact RangeState, nonvirtual
				// on the Java class for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addIBeacon_Lcom_belderel_ibeacon_IBeacon_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addIBeacon", "(Lcom/belderel/ibeacon/IBeacon;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_finalizeIBeacons;
#pragma warning disable 0169
		static Delegate GetFinalizeIBeaconsHandler ()
		{
			if (cb_finalizeIBeacons == null)
				cb_finalizeIBeacons = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FinalizeIBeacons);
			return cb_finalizeIBeacons;
		}

		static IntPtr n_FinalizeIBeacons (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belderel.Ibeacon.Service.RangeState __this = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.Service.RangeState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ICollection returned by FinalizeIBeacons, possibly from a C# override, is
			// converted into a Java collection handle for the Java caller.
			return JavaCollection<global::Com.Belderel.Ibeacon.IBeacon>.ToLocalJniHandle (__this.FinalizeIBeacons ());
		}
#pragma warning restore 0169

		static IntPtr id_finalizeIBeacons;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belderel.ibeacon.service']/class[@name='RangeState']/method[@name='finalizeIBeacons' and count(parameter)=0]"
		[Register ("finalizeIBeacons", "()Ljava/util/Collection;", "GetFinalizeIBeaconsHandler")]
		public virtual global::System.Collections.Generic.ICollection<global::Com.Belderel.Ibeacon.IBeacon> FinalizeIBeacons ()
		{
			if (id_finalizeIBeacons == IntPtr.Zero)
				id_finalizeIBeacons = JNIEnv.GetMethodID (class_ref, "finalizeIBeacons", "()Ljava/util/Collection;");
			try {

				// FromJniHandle presents the returned java.util.Collection as an ICollection of
				// IBeacon and takes over the local reference.
				if (GetType () == ThresholdType)
					return JavaCollection<global::Com.Belderel.Ibeacon.IBeacon>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_finalizeIBeacons), JniHandleOwnership.TransferLocalRef);
				else
					return JavaCollection<global::Com.Belderel.Ibeacon.IBeacon>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "finalizeIBeacons", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
