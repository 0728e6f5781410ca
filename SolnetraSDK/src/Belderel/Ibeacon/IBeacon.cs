using System;
using Android.Runtime;

namespace Com.Belderel.Ibeacon {

	// Binding of the Java class com.belderel.ibeacon.IBeacon (not in the repo).
	// Only the members the binding's other files use.
	[global::Android.Runtime.Register ("com/belderel/ibeacon/IBeacon", DoNotGenerateAcw=true)]
	public class IBeacon : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belderel/ibeacon/IBeacon", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBeacon); }
		}

		protected IBeacon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
