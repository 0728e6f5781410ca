/*
 * Binds the Java car extender class as a sealed managed type that implements IExtender. It
 * resolves the Java class once and reports it as its threshold class. It either wraps an existing
 * Java object or creates a new one through the no-argument Java constructor.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App {
	public partial class NotificationCompat {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.CarExtender']"
		[global::Android.Runtime.RegisterAttribute ("com/solnetra/support/v4/app/NotificationCompat$CarExtender", DoNotGenerateAcw=true)]
		public sealed partial class CarExtender : global::Java.Lang.Object, global::Com.Solnetra.Support.V4.App.NotificationCompat.IExtender {


			/// <summary>
			/// Holds the class reference that FindClass fills on its first call, so later reads of
			/// class_ref reuse it.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$CarExtender", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CarExtender); }
			}

			internal CarExtender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.CarExtender']/constructor[@name='NotificationCompat.CarExtender' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public CarExtender () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A Handle that is already set means a Java object is attached, so no new one is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {

					if (GetType () != typeof (CarExtender)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
						return;
					}

					// The constructor ID is resolved on first use. The new object's local
					// reference then passes to this wrapper through TransferLocalRef.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), 
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static IntPtr id_ctor_Landroid_app_Notification_;

			static IntPtr id_getColor;

			static IntPtr id_getLargeIcon;

			/// <summary>
			/// Filled by Extend on its first call.
			/// </summary>
			static IntPtr id_extend_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;

			static IntPtr id_setColor_I;

			static IntPtr id_setLargeIcon_Landroid_graphics_Bitmap_;
		}
	}
}
