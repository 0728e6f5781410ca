/*
 * Adds the Context constructor to the Builder binding, beside the constructor that wraps a builder
 * Java already holds; both pass a Java reference to the base wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App {
	public partial class NotificationCompat {
		public partial class Builder {

			/// <summary>
			/// Used when an existing Java builder is wrapped (every setter wraps the builder Java
			/// returns); transfer says whether the wrapper takes over the reference.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Builder (global::Android.Content.Context p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java object is already attached, so creating a second
				// one is skipped.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// For a managed subclass, the Java object is created from the subclass's own
					// type, so Java gets an instance that matches that subclass rather than a
					// plain builder.
					if (GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
						return;
					}

					if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
						id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
				} finally {
				}
			}
		}
	}
}
