/*
 * Serves as a Java-side listener whose callbacks are forwarded to .NET delegate fields, each
 * raised with the sender given at construction and the callback's argument wrapped in event args;
 * __IsEmpty reports when no delegate remains attached.
 */
namespace Com.Seldevel.Android.Push.Request {
	using System;
	using global::Android.Runtime;
	using Java.Lang;

	[global::Android.Runtime.Register ("mono/com/seldevel/android/push/request/PushRequestListenerImplementor")]
	internal sealed class IPushRequestListenerImplementor : Java.Lang.Object, IPushRequestListener, global::Android.Runtime.IJavaObject, global::System.IDisposable {
		private object sender;
		
		/// <summary>
		/// Creates the Java peer through the paired start/finish JNI calls before storing the
		/// sender.
		/// </summary>
		public IPushRequestListenerImplementor(object sender) : base (JNIEnv.StartCreateInstance ("mono/com/seldevel/android/push/request/PushRequestListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)  {
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public System.EventHandler<ErrorEventArgs> OnErrorHandler;
		public void OnError (Java.Lang.Exception p0)
		{
			// Reads the field once so clearing it between the check and the call cannot cause a
			// null invocation.
			var __h = OnErrorHandler;
			if (__h != null)
				__h (sender, new ErrorEventArgs (p0));
		}

		public System.EventHandler<RequestFinishedEventArgs> OnRequestFinishedHandler;
		public void OnRequestFinished (PushRequest p0)
		{
			var __h = OnRequestFinishedHandler;
			if (__h != null)
				__h (sender, new RequestFinishedEventArgs (p0));
		}

		/// <summary>
		/// True only when both delegate fields are null.
		/// </summary>
		internal static bool __IsEmpty (IPushRequestListenerImplementor value)
		{
			return value.OnErrorHandler == null && value.OnRequestFinishedHandler == null;
		}
	}
}
