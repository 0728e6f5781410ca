using System;
using Android.Runtime;

namespace SeldeVel.Push.Preference {

	// Binding of the Java class com.seldevel.android.push.preference.SoundType (not in the repo).
	// Only the members the binding's other files use.
	[global::Android.Runtime.Register ("com/seldevel/android/push/preference/SoundType", DoNotGenerateAcw=true)]
	public sealed class SoundType : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/seldevel/android/push/preference/SoundType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SoundType); }
		}

		internal SoundType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
