using System;
using Android.Runtime;

namespace Com.Belderel.Ibeacon.Service {

	// Binding of the Java class com.belderel.ibeacon.service.Callback (not in the repo).
	// Only the members the binding's other files use.
	[global::Android.Runtime.Register ("com/belderel/ibeacon/service/Callback", DoNotGenerateAcw=true)]
	public class Callback : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/belderel/ibeacon/service/Callback", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Callback); }
		}

		protected Callback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
