using System;
using Android.Runtime;

namespace Com.Belderel.Ibeacon {

	// Binding of the Java class com.belderel.ibeacon.Region (not in the repo).
	// Only the members the binding's other files use.
	[global::Android.Runtime.Register ("com/belderel/ibeacon/Region", DoNotGenerateAcw=true)]
	public class Region : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belderel/ibeacon/Region", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Region); }
		}

		protected Region (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
