/*
 * Wraps the Java class com.belderel.ibeacon.service.RangedIBeacon, an IBeacon subclass constructed
 * from an existing IBeacon, together with its nested Measurement class. Integer values enter
 * through AddMeasurement or the protected AddRangeMeasurement, and CommitMeasurements and
 * NoMeasurementsAvailable call their Java counterparts. Tracked reads and writes a boolean, and
 * two static members reach the class-wide sample expiration setting on the Java side. Each
 * instance call caches its JNI method ID in a static field and calls virtually for an exact
 * RangedIBeacon, or nonvirtually on the Java class for a C# subclass. The n_ methods carry calls
 * made from Java back into the virtual C# members.
 */
using System;
using Android.Runtime;
namespace Com.Belderel.Ibeacon.Service
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.belderel.ibeacon.service']/class[@name='RangedIBeacon']"
	[global::Android.Runtime.Register ("com/belderel/ibeacon/service/RangedIBeacon", DoNotGenerateAcw=true)]
	public class RangedIBeacon : global::Com.Belderel.Ibeacon.IBeacon
	{
		/// <summary>
		/// JNI field ID shared by the getter and the setter; whichever of them runs first fills it.
		/// </summary>
		static IntPtr DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.belderel.ibeacon.service']/class[@name='RangedIBeacon']/field[@name='DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS']"
		[Register ("DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS")]
		public static long DefaultSampleExpirationMilliseconds {
			// Reads the Java static field on every access instead of keeping a copy, so a value
			// changed on the Java side is seen at once.
			get {
				if (DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId == IntPtr.Zero)
					DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS", "J");
				return JNIEnv.GetStaticLongField (class_ref, DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId);
			}
			// Writes the Java static field directly, bypassing any Java setter logic. The value
			// belongs to the class, not to one instance.
			set {
				if (DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId == IntPtr.Zero)
					DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS", "J");
				JNIEnv.SetStaticField (class_ref, DEFAULT_SAMPLE_EXPIRATION_MILLISECONDS_jfieldId, value);
			}
		}

		/// <summary>
		/// Class reference for RangedIBeacon itself; the nested Measurement keeps its own separate
		/// cache.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belderel/ibeacon/service/RangedIBeacon", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType below to pick virtual or nonvirtual calls, pinning subclass
		/// calls to RangedIBeacon's Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RangedIBeacon); }
		}

		/// <summary>
		/// Wraps an existing Java RangedIBeacon; transfer tells whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected RangedIBeacon (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the plain RangedIBeacon path, filled on first construction of an
		/// exact RangedIBeacon.
		/// </summary>
		static IntPtr id_ctor_Lcom_belderel_ibeacon_IBeacon_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.belderel.ibeacon.service']/class[@name='RangedIBeacon']/constructor[@name='RangedIBeacon' and count(parameter)=1 and parameter[1][@type='com.belderel.ibeacon.IBeacon']]"
		[Register (".ctor", "(Lcom/belderel/ibeacon/IBeacon;)V", "")]
		public unsafe RangedIBeacon (global::Com.Belderel.Ibeacon.IBeacon p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so the constructor never
			// creates a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// The IBeacon argument goes to Java as its JNI object reference.
				__args [0] = new JValue (p0);
				// A C# subclass needs a Java object of its own Java type. So creation goes by
				// GetType() with the same signature, skipping the cached RangedIBeacon constructor
				// ID.
				if (GetType () != typeof (RangedIBeacon)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/belderel/ibeacon/IBeacon;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// SetHandle before this call takes over the new local reference, so Handle is
					// valid when the Java constructor runs.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/belderel/ibeacon/IBeacon;)V", __args);
					return;
				}

				if (id_ctor_Lcom_belderel_ibeacon_IBeacon_ == IntPtr.Zero)
					id_ctor_Lcom_belderel_ibeacon_IBeacon_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/belderel/ibeacon/IBeacon;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_belderel_ibeacon_IBeacon_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_belderel_ibeacon_IBeacon_, __args);
			} finally {
			}
		}

		static Delegate cb_isTracked;
#pragma warning disable 0169
		/// <summary>
		/// Connector for isTracked; creates the delegate once and returns the same one on later
		/// calls.
		/// </summary>
		static Delegate GetIsTrackedHandler ()
		{
			if (cb_isTracked == null)
				cb_isTracked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTracked);
			return cb_isTracked;
		}

		/// <summary>
		/// Java entry for isTracked: finds the managed wrapper without taking over the caller's
		/// reference and returns the Tracked getter, which a C# subclass may override.
		/// </summary>
		static bool n_IsTracked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belderel.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Tracked;
		}
#pragma warning restore 0169

		static Delegate cb_setTracked_Z;
#pragma warning disable 0169
		static Delegate GetSetTracked_ZHandler ()
		{
			if (cb_setTracked_Z == null)
				cb_setTracked_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetTracked_Z);
			return cb_setTracked_Z;
		}

		/// <summary>
		/// Java entry for setTracked: the Java boolean arrives as a C# bool and is passed to the
		/// Tracked setter.
		/// </summary>
		static void n_SetTracked_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Belderel.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Tracked = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter are distinct Java methods, so each has its own cached ID.
		/// </summary>
		static IntPtr id_isTracked;
		static IntPtr id_setTracked_Z;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.belderel.ibeacon.service']/class[@name='RangedIBeacon']/property[@name='Tracked']"
		public virtual unsafe bool Tracked {
			// Each accessor carries its own Register attribute: the getter maps to isTracked and
			// the setter to setTracked, each with its own connector and native entry.
			[Register ("isTracked", "()Z", "GetIsTrackedHandler")]
			get { 
				if (id_isTracked == IntPtr.Zero)
					id_isTracked = JNIEnv.GetMethodID (class_ref, "isTracked", "()Z");
				try {
					// For a subclass, a virtual call could re-enter the C# override through
					// n_IsTracked. Calling the Java getter nonvirtually avoids that, at the cost
					// of an uncached ID lookup each time.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isTracked);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTracked", "()Z"));
				} finally {
				}
			}
			[Register ("setTracked", "(Z)V", "GetSetTracked_ZHandler")]
			set {
				if (id_setTracked_Z == IntPtr.Zero)
					id_setTracked_Z = JNIEnv.GetMethodID (class_ref, "setTracked", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The bool is packed as the single argument matching the (Z)V signature.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTracked_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTracked", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_addMeasurement_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetAddMeasurement_Ljava_lang_Integer_Handler ()
		{
			if (cb_addMeasurement_Ljava_lang_Integer_ == null)
				cb_addMeasurement_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddMeasurement_Ljava_lang_Integer_);
			return cb_addMeasurement_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Java entry for addMeasurement: the Integer arrives as a Java object reference and is
		/// wrapped as Java.Lang.Integer, not converted to a C# int, before reaching the virtual
		/// AddMeasurement.
		/// </summary>
		static void n_AddMeasurement_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belderel.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddMeasurement (p0);
		}
#pragma warning restore 0169

		static Delegate cb_addRangeMeasurement_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetAddRangeMeasurement_Ljava_lang_Integer_Handler ()
		{
			if (cb_addRangeMeasurement_Ljava_lang_Integer_ == null)
				cb_addRangeMeasurement_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddRangeMeasurement_Ljava_lang_Integer_);
			return cb_addRangeMeasurement_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Although AddRangeMeasurement is protected, this static entry sits in the same class, so
		/// Java calls can still reach a C# override.
		/// </summary>
		static void n_AddRangeMeasurement_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Belderel.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddRangeMeasurement (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addMeasurement_Ljava_lang_Integer_;
		/// <summary>
		/// Both IDs stay zero until their method's first managed call.
		/// </summary>
		static IntPtr id_addRangeMeasurement_Ljava_lang_Integer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belderel.ibeacon.service']/class[@name='RangedIBeacon']/method[@name='addMeasurement' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("addMeasurement", "(Ljava/lang/Integer;)V", "GetAddMeasurement_Ljava_lang_Integer_Handler")]
		public virtual unsafe void AddMeasurement (global::Java.Lang.Integer p0)
		{
			// Looked up against class_ref, so the ID refers to RangedIBeacon's own addMeasurement.
			if (id_addMeasurement_Ljava_lang_Integer_ == IntPtr.Zero)
				id_addMeasurement_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "addMeasurement", "(Ljava/lang/Integer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual for an exact RangedIBeacon; for a subclass, the nonvirtual call keeps
				// Java from dispatching back into the C# override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addMeasurement_Ljava_lang_Integer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addMeasurement", "(Ljava/lang/Integer;)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.belderel.ibeacon.service']/class[@name='RangedIBeacon']/method[@name='addRangeMeasurement' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("addRangeMeasurement", "(Ljava/lang/Integer;)V", "GetAddRangeMeasurement_Ljava_lang_Integer_Handler")]
		protected virtual unsafe void AddRangeMeasurement (global::Java.Lang.Integer p0)
		{
			// Protected, so only RangedIBeacon and its C# subclasses can call it from managed
			// code.
			if (id_addRangeMeasurement_Ljava_lang_Integer_ == IntPtr.Zero)
				id_addRangeMeasurement_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "addRangeMeasurement", "(Ljava/lang/Integer;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch choice as AddMeasurement, with a fresh ID lookup on the subclass
				// path.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_addRangeMeasurement_Ljava_lang_Integer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addRangeMeasurement", "(Ljava/lang/Integer;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_commitMeasurements;
#pragma warning disable 0169
		static Delegate GetCommitMeasurementsHandler ()
		{
			if (cb_commitMeasurements == null)
				cb_commitMeasurements = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CommitMeasurements);
			return cb_commitMeasurements;
		}

		/// <summary>
		/// Java entry for commitMeasurements; it forwards with no arguments and nothing to return.
		/// </summary>
		static void n_CommitMeasurements (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belderel.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CommitMeasurements ();
		}
#pragma warning restore 0169

		static IntPtr id_commitMeasurements;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belderel.ibeacon.service']/class[@name='RangedIBeacon']/method[@name='commitMeasurements' and count(parameter)=0]"
		[Register ("commitMeasurements", "()V", "GetCommitMeasurementsHandler")]
		public virtual void CommitMeasurements ()
		{
			if (id_commitMeasurements == IntPtr.Zero)
				id_commitMeasurements = JNIEnv.GetMethodID (class_ref, "commitMeasurements", "()V");
			try {

				// No arguments, so the call overloads without a JValue buffer are used.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_commitMeasurements);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "commitMeasurements", "()V"));
			} finally {
			}
		}

		static Delegate cb_noMeasurementsAvailable;
#pragma warning disable 0169
		static Delegate GetNoMeasurementsAvailableHandler ()
		{
			if (cb_noMeasurementsAvailable == null)
				cb_noMeasurementsAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NoMeasurementsAvailable);
			return cb_noMeasurementsAvailable;
		}

		/// <summary>
		/// Java entry for noMeasurementsAvailable; the bool from the virtual C# method goes
		/// straight back to Java.
		/// </summary>
		static bool n_NoMeasurementsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Belderel.Ibeacon.Service.RangedIBeacon __this = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.Service.RangedIBeacon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NoMeasurementsAvailable ();
		}
#pragma warning restore 0169

		static IntPtr id_noMeasurementsAvailable;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belderel.ibeacon.service']/class[@name='RangedIBeacon']/method[@name='noMeasurementsAvailable' and count(parameter)=0]"
		[Register ("noMeasurementsAvailable", "()Z", "GetNoMeasurementsAvailableHandler")]
		public virtual bool NoMeasurementsAvailable ()
		{
			if (id_noMeasurementsAvailable == IntPtr.Zero)
				id_noMeasurementsAvailable = JNIEnv.GetMethodID (class_ref, "noMeasurementsAvailable", "()Z");
			try {

				// Returns the Java boolean unchanged; the condition it reports is decided entirely
				// by the Java method.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_noMeasurementsAvailable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "noMeasurementsAvailable", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// The Register connector is empty, so there is no native entry from Java and no C#
		/// override point; the method is static.
		/// </summary>
		static IntPtr id_setSampleExpirationMilliseconds_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belderel.ibeacon.service']/class[@name='RangedIBeacon']/method[@name='setSampleExpirationMilliseconds' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setSampleExpirationMilliseconds", "(J)V", "")]
		public static unsafe void SetSampleExpirationMilliseconds (long p0)
		{
			// Static methods need GetStaticMethodID; an instance-method lookup would not find a
			// static method.
			if (id_setSampleExpirationMilliseconds_J == IntPtr.Zero)
				id_setSampleExpirationMilliseconds_J = JNIEnv.GetStaticMethodID (class_ref, "setSampleExpirationMilliseconds", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Called on the class reference with no virtual or nonvirtual branch, since a
				// static call does not dispatch on the runtime type.
				JNIEnv.CallStaticVoidMethod (class_ref, id_setSampleExpirationMilliseconds_J, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.belderel.ibeacon.service']/class[@name='RangedIBeacon.Measurement']"
		[global::Android.Runtime.Register ("com/belderel/ibeacon/service/RangedIBeacon$Measurement", DoNotGenerateAcw=true)]
		public class Measurement : global::Java.Lang.Object, global::Java.Lang.IComparable
		{
			/// <summary>
			/// Separate class reference for the nested Java class, whose JNI name uses "$" between
			/// the outer and inner names.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/belderel/ibeacon/service/RangedIBeacon$Measurement", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold values for Measurement's own CompareTo dispatch, independent of
			/// RangedIBeacon's.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Measurement); }
			}

			/// <summary>
			/// The only constructor here wraps an existing Java handle, so there is no public way
			/// to create a Measurement from C#; instances come from Java.
			/// </summary>
			protected Measurement (IntPtr javaReference, JniHandleOwnership transfer) : 
					base (javaReference, transfer)
			{
			}

			static Delegate cb_compareTo_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
			{
				if (cb_compareTo_Ljava_lang_Object_ == null)
					cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Ljava_lang_Object_);
				return cb_compareTo_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java entry for compareTo: both this and the other object are resolved as wrappers
			/// without taking over their references. The int from the possibly overridden CompareTo
			/// is returned to Java.
			/// </summary>
			static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Belderel.Ibeacon.Service.RangedIBeacon.Measurement __this = global::Java.Lang.Object.GetObject<global::Com.Belderel.Ibeacon.Service.RangedIBeacon.Measurement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.CompareTo (p0);
			}
#pragma warning restore 0169

			static IntPtr id_compareTo_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.belderel.ibeacon.service']/class[@name='RangedIBeacon.Measurement']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
			public virtual unsafe int CompareTo (global::Java.Lang.Object p0)
			{
				// Looked up with the erased Object parameter, since the Java signature is
				// (Ljava/lang/Object;)I.
				if (id_compareTo_Ljava_lang_Object_ == IntPtr.Zero)
					id_compareTo_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Ljava/lang/Object;)I");
				try {
					JValue* __args = stackalloc JValue [1];
					// p0 goes to Java as its JNI object reference.
					__args [0] = new JValue (p0);

					// The result follows java.lang.Comparable: negative, zero or positive as this
					// orders before, equal to or after p0. The ordering itself is computed by the
					// Java method.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_compareTo_Ljava_lang_Object_, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compareTo", "(Ljava/lang/Object;)I"), __args);
				} finally {
				}
			}

		}
	}
}
