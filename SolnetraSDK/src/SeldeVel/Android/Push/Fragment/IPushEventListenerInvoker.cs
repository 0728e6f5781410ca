/*
 * Bridges a Java push-event listener interface with five single-string callbacks to C# in both
 * directions. IPushEventListenerInvoker wraps an existing Java object: it checks the object's
 * class and calls the matching Java method through JNI, caching each method ID. Its static n_
 * callbacks take calls coming from Java, find the managed peer and pass the string to that peer's
 * C# method. IPushEventListenerImplementor goes the other way: it creates its own Java instance
 * and turns each Java call into a .NET EventHandler invocation carrying one of the five EventArgs
 * types.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Seldevel.Android.Push.Fragment
{
	/// <summary>
	/// DoNotGenerateAcw maps this wrapper onto the existing Java interface name, so no new Java
	/// class is emitted for it.
	/// </summary>
	[Register("com/seldevel/android/push/fragment/PushEventListener", DoNotGenerateAcw = true)]
	internal class IPushEventListenerInvoker : Java.Lang.Object, IPushEventListener
	{
		/// <summary>
		/// Resolved once when the type is initialized and used only by Validate to check instance
		/// types, so it is shared by every invoker.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass("com/seldevel/android/push/fragment/PushEventListener");

		/// <summary>
		/// Global reference to the runtime class of this particular wrapped object; method IDs are
		/// looked up against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static delegate slots are created on first request and then reused, while the
		/// per-instance id fields cache JNI method IDs for this object's class_ref.
		/// </summary>
		static Delegate cb_doOnMessageReceive_Ljava_lang_String_;
		IntPtr id_doOnMessageReceive_Ljava_lang_String_;
		static Delegate cb_doOnRegistered_Ljava_lang_String_;
		IntPtr id_doOnRegistered_Ljava_lang_String_;
		static Delegate cb_doOnRegisteredError_Ljava_lang_String_;
		IntPtr id_doOnRegisteredError_Ljava_lang_String_;
		static Delegate cb_doOnUnregistered_Ljava_lang_String_;
		IntPtr id_doOnUnregistered_Ljava_lang_String_;
		static Delegate cb_doOnUnregisteredError_Ljava_lang_String_;
		IntPtr id_doOnUnregisteredError_Ljava_lang_String_;

		/// <summary>
		/// Returns the managed peer for a Java handle, with ownership handled as the transfer
		/// argument says.
		/// </summary>
		public static IPushEventListener GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IPushEventListener>(handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a handle of the wrong Java type
		/// fails with InvalidCastException rather than producing a wrapper.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if(!JNIEnv.IsInstanceOf(handle, java_class_ref)) {
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance(handle), "com.seldevel.android.push.fragment.PushEventListener"));
			}
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip the DeleteGlobalRef call
			// instead of deleting the same reference twice.
			if(class_ref != IntPtr.Zero) {
				JNIEnv.DeleteGlobalRef(class_ref);
			}
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IPushEventListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// GetObjectClass returns a local reference that stays valid only for the current JNI
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr localClass = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(localClass);
			JNIEnv.DeleteLocalRef(localClass);
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which class and type
		/// this wrapper speaks for.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(IPushEventListenerInvoker); }
		}

		/// <summary>
		/// Wraps n_DoOnMessageReceive once with JNINativeWrapper, and the static field keeps that
		/// same delegate alive for all later requests.
		/// </summary>
		static Delegate GetDoOnMessageReceive_Ljava_lang_String_Handler()
		{
			if(cb_doOnMessageReceive_Ljava_lang_String_ == null) {
				cb_doOnMessageReceive_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DoOnMessageReceive_Ljava_lang_String_));
			}
			return cb_doOnMessageReceive_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a call coming from Java. DoNotTransfer on both handles means neither
		/// this object nor the string reference is freed here, because the caller still owns them.
		/// </summary>
		static void n_DoOnMessageReceive_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPushEventListener listener = GetObject<IPushEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			listener.DoOnMessageReceive(message);
		}

		/// <summary>
		/// Calls doOnMessageReceive on the wrapped Java object. The first call looks up the method
		/// ID by name and signature, and later calls reuse it.
		/// </summary>
		public unsafe void DoOnMessageReceive(string p0)
		{
			if(id_doOnMessageReceive_Ljava_lang_String_ == IntPtr.Zero) {
				id_doOnMessageReceive_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "doOnMessageReceive", "(Ljava/lang/String;)V");
			}
			// The Java string is a local reference. It is deleted after the call so that repeated
			// calls do not keep adding to the thread's local reference table.
			IntPtr nativeString = JNIEnv.NewString(p0);
			// A single JValue on the stack is enough for a one-argument call, and it needs no heap
			// allocation.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(nativeString);
			JNIEnv.CallVoidMethod(Handle, id_doOnMessageReceive_Ljava_lang_String_, args);
			JNIEnv.DeleteLocalRef(nativeString);
		}

		/// <summary>
		/// Same lazy, cached delegate creation as the message handler, here for doOnRegistered.
		/// </summary>
		static Delegate GetDoOnRegistered_Ljava_lang_String_Handler()
		{
			if(cb_doOnRegistered_Ljava_lang_String_ == null) {
				cb_doOnRegistered_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DoOnRegistered_Ljava_lang_String_));
			}
			return cb_doOnRegistered_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Java string into a managed string and passes it to the peer's DoOnRegistered.
		/// </summary>
		static void n_DoOnRegistered_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPushEventListener listener = GetObject<IPushEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string registrationId = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			listener.DoOnRegistered(registrationId);
		}

		/// <summary>
		/// Calls the Java method doOnRegistered using the same cached-ID, local-string pattern as
		/// DoOnMessageReceive.
		/// </summary>
		public unsafe void DoOnRegistered(string p0)
		{
			if(id_doOnRegistered_Ljava_lang_String_ == IntPtr.Zero) {
				id_doOnRegistered_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "doOnRegistered", "(Ljava/lang/String;)V");
			}
			IntPtr nativeString = JNIEnv.NewString(p0);
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(nativeString);
			JNIEnv.CallVoidMethod(Handle, id_doOnRegistered_Ljava_lang_String_, args);
			JNIEnv.DeleteLocalRef(nativeString);
		}

		/// <summary>
		/// Lazily creates and caches the doOnRegisteredError callback delegate.
		/// </summary>
		static Delegate GetDoOnRegisteredError_Ljava_lang_String_Handler()
		{
			if(cb_doOnRegisteredError_Ljava_lang_String_ == null) {
				cb_doOnRegisteredError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DoOnRegisteredError_Ljava_lang_String_));
			}
			return cb_doOnRegisteredError_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string and passes it to the peer's DoOnRegisteredError.
		/// </summary>
		static void n_DoOnRegisteredError_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPushEventListener listener = GetObject<IPushEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string errorMessage = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			listener.DoOnRegisteredError(errorMessage);
		}

		/// <summary>
		/// Calls the Java method doOnRegisteredError, caching its method ID on first use.
		/// </summary>
		public unsafe void DoOnRegisteredError(string p0)
		{
			if(id_doOnRegisteredError_Ljava_lang_String_ == IntPtr.Zero) {
				id_doOnRegisteredError_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "doOnRegisteredError", "(Ljava/lang/String;)V");
			}
			IntPtr nativeString = JNIEnv.NewString(p0);
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(nativeString);
			JNIEnv.CallVoidMethod(Handle, id_doOnRegisteredError_Ljava_lang_String_, args);
			JNIEnv.DeleteLocalRef(nativeString);
		}

		/// <summary>
		/// Lazily creates and caches the doOnUnregistered callback delegate.
		/// </summary>
		static Delegate GetDoOnUnregistered_Ljava_lang_String_Handler()
		{
			if(cb_doOnUnregistered_Ljava_lang_String_ == null) {
				cb_doOnUnregistered_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DoOnUnregistered_Ljava_lang_String_));
			}
			return cb_doOnUnregistered_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string and passes it to the peer's DoOnUnregistered.
		/// </summary>
		static void n_DoOnUnregistered_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPushEventListener listener = GetObject<IPushEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string registrationId = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			listener.DoOnUnregistered(registrationId);
		}

		/// <summary>
		/// Calls the Java method doOnUnregistered, freeing the temporary Java string afterwards.
		/// </summary>
		public unsafe void DoOnUnregistered(string p0)
		{
			if(id_doOnUnregistered_Ljava_lang_String_ == IntPtr.Zero) {
				id_doOnUnregistered_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "doOnUnregistered", "(Ljava/lang/String;)V");
			}
			IntPtr nativeString = JNIEnv.NewString(p0);
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(nativeString);
			JNIEnv.CallVoidMethod(Handle, id_doOnUnregistered_Ljava_lang_String_, args);
			JNIEnv.DeleteLocalRef(nativeString);
		}

		/// <summary>
		/// Lazily creates and caches the doOnUnregisteredError callback delegate.
		/// </summary>
		static Delegate GetDoOnUnregisteredError_Ljava_lang_String_Handler()
		{
			if(cb_doOnUnregisteredError_Ljava_lang_String_ == null) {
				cb_doOnUnregisteredError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_DoOnUnregisteredError_Ljava_lang_String_));
			}
			return cb_doOnUnregisteredError_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string and passes it to the peer's DoOnUnregisteredError.
		/// </summary>
		static void n_DoOnUnregisteredError_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPushEventListener listener = GetObject<IPushEventListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string errorMessage = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			listener.DoOnUnregisteredError(errorMessage);
		}

		/// <summary>
		/// Calls the Java method doOnUnregisteredError with the same cached-ID pattern as the other
		/// four callbacks.
		/// </summary>
		public unsafe void DoOnUnregisteredError(string p0)
		{
			if(id_doOnUnregisteredError_Ljava_lang_String_ == IntPtr.Zero) {
				id_doOnUnregisteredError_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "doOnUnregisteredError", "(Ljava/lang/String;)V");
			}
			IntPtr nativeString = JNIEnv.NewString(p0);
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(nativeString);
			JNIEnv.CallVoidMethod(Handle, id_doOnUnregisteredError_Ljava_lang_String_, args);
			JNIEnv.DeleteLocalRef(nativeString);
		}
	}

	/// <summary>
	/// Carries the string from doOnMessageReceive to handlers unchanged, exposed as P0.
	/// </summary>
	public class DoOnMessageReceiveEventArgs : EventArgs
	{
		string p0;

		public DoOnMessageReceiveEventArgs(string p0)
		{
			this.p0 = p0;
		}

		public string P0
		{
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the string from doOnRegistered to handlers.
	/// </summary>
	public class DoOnRegisteredEventArgs : EventArgs
	{
		string p0;

		public DoOnRegisteredEventArgs(string p0)
		{
			this.p0 = p0;
		}

		public string P0
		{
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the string from doOnRegisteredError to handlers.
	/// </summary>
	public class DoOnRegisteredErrorEventArgs : EventArgs
	{
		string p0;

		public DoOnRegisteredErrorEventArgs(string p0)
		{
			this.p0 = p0;
		}

		public string P0
		{
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the string from doOnUnregistered to handlers.
	/// </summary>
	public class DoOnUnregisteredEventArgs : EventArgs
	{
		string p0;

		public DoOnUnregisteredEventArgs(string p0)
		{
			this.p0 = p0;
		}

		public string P0
		{
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the string from doOnUnregisteredError to handlers.
	/// </summary>
	public class DoOnUnregisteredErrorEventArgs : EventArgs
	{
		string p0;

		public DoOnUnregisteredErrorEventArgs(string p0)
		{
			this.p0 = p0;
		}

		public string P0
		{
			get { return p0; }
		}
	}

	/// <summary>
	/// Registered under its own Java class name so that Java code receives an object it can call
	/// and that delivers into these C# methods.
	/// </summary>
	[Register("mono/com/seldevel/android/push/fragment/PushEventListenerImplementor")]
	internal sealed class IPushEventListenerImplementor : Java.Lang.Object, IPushEventListener
	{
		/// <summary>
		/// Passed as the sender argument of every handler call, so subscribers see this object
		/// rather than the implementor.
		/// </summary>
		object sender;

		/// <summary>
		/// These are plain public delegate fields, not events, so owners combine or clear them
		/// directly.
		/// </summary>
		public EventHandler<DoOnMessageReceiveEventArgs> DoOnMessageReceiveHandler;
		public EventHandler<DoOnRegisteredEventArgs> DoOnRegisteredHandler;
		public EventHandler<DoOnRegisteredErrorEventArgs> DoOnRegisteredErrorHandler;
		public EventHandler<DoOnUnregisteredEventArgs> DoOnUnregisteredHandler;
		public EventHandler<DoOnUnregisteredErrorEventArgs> DoOnUnregisteredErrorHandler;

		/// <summary>
		/// Creation happens in two steps. StartCreateInstance allocates the Java object, and the
		/// base constructor takes over its local reference. FinishCreateInstance then runs the
		/// no-argument Java constructor once the managed peer is attached.
		/// </summary>
		public IPushEventListenerImplementor(object sender)
			: base(JNIEnv.StartCreateInstance("mono/com/seldevel/android/push/fragment/PushEventListenerImplementor", "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
			this.sender = sender;
		}

		public void DoOnMessageReceive(string p0)
		{
			// Copying the field to a local first means that if another thread sets it to null
			// between the check and the call, no NullReferenceException can occur.
			EventHandler<DoOnMessageReceiveEventArgs> handler = DoOnMessageReceiveHandler;
			if(handler != null) {
				handler(sender, new DoOnMessageReceiveEventArgs(p0));
			}
		}

		public void DoOnRegistered(string p0)
		{
			// Same copy-then-check pattern, raising DoOnRegisteredHandler with this object's
			// sender.
			EventHandler<DoOnRegisteredEventArgs> handler = DoOnRegisteredHandler;
			if(handler != null) {
				handler(sender, new DoOnRegisteredEventArgs(p0));
			}
		}

		public void DoOnRegisteredError(string p0)
		{
			// Raises DoOnRegisteredErrorHandler, or does nothing when no handler is set.
			EventHandler<DoOnRegisteredErrorEventArgs> handler = DoOnRegisteredErrorHandler;
			if(handler != null) {
				handler(sender, new DoOnRegisteredErrorEventArgs(p0));
			}
		}

		public void DoOnUnregistered(string p0)
		{
			// Raises DoOnUnregisteredHandler, or does nothing when no handler is set.
			EventHandler<DoOnUnregisteredEventArgs> handler = DoOnUnregisteredHandler;
			if(handler != null) {
				handler(sender, new DoOnUnregisteredEventArgs(p0));
			}
		}

		public void DoOnUnregisteredError(string p0)
		{
			// Raises DoOnUnregisteredErrorHandler, or does nothing when no handler is set.
			EventHandler<DoOnUnregisteredErrorEventArgs> handler = DoOnUnregisteredErrorHandler;
			if(handler != null) {
				handler(sender, new DoOnUnregisteredErrorEventArgs(p0));
			}
		}

		/// <summary>
		/// Returns true only when all five handler fields are null. A null argument throws
		/// NullReferenceException, because the fields are read without a check.
		/// </summary>
		internal static bool __IsEmpty(IPushEventListenerImplementor value)
		{
			return value.DoOnMessageReceiveHandler == null
				&& value.DoOnRegisteredHandler == null
				&& value.DoOnRegisteredErrorHandler == null
				&& value.DoOnUnregisteredHandler == null
				&& value.DoOnUnregisteredErrorHandler == null;
		}
	}
}
