using System;
using Android.Runtime;

namespace Com.Seldevel.Android.Push.Request {

	// Binding of the Java class com.seldevel.android.push.request.PushRequest (not in the repo).
	// Only the members the binding's other files use.
	[global::Android.Runtime.Register ("com/seldevel/android/push/request/PushRequest", DoNotGenerateAcw=true)]
	public class PushRequest : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/seldevel/android/push/request/PushRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PushRequest); }
		}

		protected PushRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
