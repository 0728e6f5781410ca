using System;
using Android.Runtime;

namespace SeldeVel.Push.Preference {

	// Binding of the Java class com.seldevel.android.push.preference.VibrateType (not in the repo).
	// Only the members the binding's other files use.
	[global::Android.Runtime.Register ("com/seldevel/android/push/preference/VibrateType", DoNotGenerateAcw=true)]
	public sealed class VibrateType : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/seldevel/android/push/preference/VibrateType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VibrateType); }
		}

		internal VibrateType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
