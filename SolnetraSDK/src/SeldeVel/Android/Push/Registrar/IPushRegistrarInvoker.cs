/*
 * Bindings that let managed code call a Java push registrar and let Java call back into managed
 * overrides. IPushRegistrarInvoker wraps any Java object that is an instance of the PushRegistrar
 * class and forwards each interface method to it. PushRegistrarADM binds the concrete
 * PushRegistrarADM class, which managed code can create or subclass. Each Java method comes in
 * three pieces: a managed method that caches a JNI method ID and calls it with one Context
 * argument, a static n_ callback that Java invokes, and a Get...Handler that builds that
 * callback's delegate once and reuses it.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Com.Seldevel.Android.Push.Registrar
{
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is made for this type; it only wraps Java
	/// objects handed across JNI.
	/// </summary>
	[Register("com/seldevel/android/push/registrar/PushRegistrar", DoNotGenerateAcw = true)]
	internal class IPushRegistrarInvoker : Java.Lang.Object, IPushRegistrar
	{
		/// <summary>
		/// Resolved once when the type is first used; Validate checks incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass("com/seldevel/android/push/registrar/PushRegistrar");

		/// <summary>
		/// A global reference to the runtime class of the wrapped object, so method IDs are looked
		/// up on the object's actual class; Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The callback delegates are static and built once per type, while the method IDs are per
		/// instance because each is looked up against this instance's class_ref.
		/// </summary>
		static Delegate cb_checkDevice_Landroid_content_Context_;
		IntPtr id_checkDevice_Landroid_content_Context_;
		static Delegate cb_registerPW_Landroid_content_Context_;
		IntPtr id_registerPW_Landroid_content_Context_;
		static Delegate cb_unregisterPW_Landroid_content_Context_;
		IntPtr id_unregisterPW_Landroid_content_Context_;

		public static IPushRegistrar GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IPushRegistrar>(handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong class is rejected before
		/// it is wrapped; the message names both the actual and the expected class.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if(!JNIEnv.IsInstanceOf(handle, java_class_ref)) {
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance(handle), "com.seldevel.android.push.registrar.PushRegistrar"));
			}
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// Zeroing the field after deletion keeps a second Dispose from deleting the same
			// global reference again.
			if(class_ref != IntPtr.Zero) {
				JNIEnv.DeleteGlobalRef(class_ref);
			}
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		public IPushRegistrarInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame; it is
			// promoted to a global one and the local one is freed at once.
			IntPtr localClass = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(localClass);
			JNIEnv.DeleteLocalRef(localClass);
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(IPushRegistrarInvoker); }
		}

		static Delegate GetCheckDevice_Landroid_content_Context_Handler()
		{
			// Created on first request and cached, so every registration of this method shares one
			// delegate.
			if(cb_checkDevice_Landroid_content_Context_ == null) {
				cb_checkDevice_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_CheckDevice_Landroid_content_Context_));
			}
			return cb_checkDevice_Landroid_content_Context_;
		}

		static void n_CheckDevice_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles belong to the Java caller, hence DoNotTransfer; the call is then
			// dispatched through the interface to whatever object wraps this handle.
			IPushRegistrar registrar = GetObject<IPushRegistrar>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			registrar.CheckDevice(context);
		}

		public unsafe void CheckDevice(Context p0)
		{
			// The ID is looked up on the first call and reused; the signature means one Context
			// argument and a void return.
			if(id_checkDevice_Landroid_content_Context_ == IntPtr.Zero) {
				id_checkDevice_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "checkDevice", "(Landroid/content/Context;)V");
			}
			// One stack slot holds the single Context argument for the JNI call.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			// A virtual JNI call, so the Java object's own implementation of checkDevice runs.
			JNIEnv.CallVoidMethod(Handle, id_checkDevice_Landroid_content_Context_, args);
		}

		static Delegate GetRegisterPW_Landroid_content_Context_Handler()
		{
			// Same lazy, cached creation as for checkDevice.
			if(cb_registerPW_Landroid_content_Context_ == null) {
				cb_registerPW_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RegisterPW_Landroid_content_Context_));
			}
			return cb_registerPW_Landroid_content_Context_;
		}

		static void n_RegisterPW_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same dispatch as the checkDevice callback, for registerPW.
			IPushRegistrar registrar = GetObject<IPushRegistrar>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			registrar.RegisterPW(context);
		}

		public unsafe void RegisterPW(Context p0)
		{
			// Same cached lookup and call as CheckDevice, for registerPW.
			if(id_registerPW_Landroid_content_Context_ == IntPtr.Zero) {
				id_registerPW_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "registerPW", "(Landroid/content/Context;)V");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_registerPW_Landroid_content_Context_, args);
		}

		static Delegate GetUnregisterPW_Landroid_content_Context_Handler()
		{
			// Same lazy, cached creation as for checkDevice.
			if(cb_unregisterPW_Landroid_content_Context_ == null) {
				cb_unregisterPW_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_UnregisterPW_Landroid_content_Context_));
			}
			return cb_unregisterPW_Landroid_content_Context_;
		}

		static void n_UnregisterPW_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same dispatch as the checkDevice callback, for unregisterPW.
			IPushRegistrar registrar = GetObject<IPushRegistrar>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			registrar.UnregisterPW(context);
		}

		public unsafe void UnregisterPW(Context p0)
		{
			// Same cached lookup and call as CheckDevice, for unregisterPW.
			if(id_unregisterPW_Landroid_content_Context_ == IntPtr.Zero) {
				id_unregisterPW_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "unregisterPW", "(Landroid/content/Context;)V");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_unregisterPW_Landroid_content_Context_, args);
		}
	}

	/// <summary>
	/// Binds the concrete Java class; its methods are virtual so a managed subclass can override
	/// them and have Java call the override.
	/// </summary>
	[Register("com/seldevel/android/push/registrar/PushRegistrarADM", DoNotGenerateAcw = true)]
	public class PushRegistrarADM : Java.Lang.Object, IPushRegistrar
	{
		/// <summary>
		/// Filled by JNIEnv.FindClass through the ref argument on the first class_ref access and
		/// reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Here the method IDs are static, as they always belong to the one bound class.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		static Delegate cb_checkDevice_Landroid_content_Context_;
		static IntPtr id_checkDevice_Landroid_content_Context_;
		static Delegate cb_registerPW_Landroid_content_Context_;
		static IntPtr id_registerPW_Landroid_content_Context_;
		static Delegate cb_unregisterPW_Landroid_content_Context_;
		static IntPtr id_unregisterPW_Landroid_content_Context_;

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/seldevel/android/push/registrar/PushRegistrarADM", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(PushRegistrarADM); }
		}

		/// <summary>
		/// Used when an existing Java instance is wrapped rather than a new one created.
		/// </summary>
		protected PushRegistrarADM(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PushRegistrarADM(Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java object exists, so no second one is created.
			if(Handle != IntPtr.Zero) {
				return;
			}

			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			// For a managed subclass, the instance is created from the managed type, so the Java
			// side gets the subclass's own Java type. TransferLocalRef hands the new local
			// reference to this object.
			if(GetType() != typeof(PushRegistrarADM)) {
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", args);
				return;
			}

			// For the exact bound type, the cached constructor ID on the bound class is used
			// instead.
			if(id_ctor_Landroid_content_Context_ == IntPtr.Zero) {
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
			}
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, args);
		}

		static Delegate GetCheckDevice_Landroid_content_Context_Handler()
		{
			if(cb_checkDevice_Landroid_content_Context_ == null) {
				cb_checkDevice_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_CheckDevice_Landroid_content_Context_));
			}
			return cb_checkDevice_Landroid_content_Context_;
		}

		static void n_CheckDevice_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the Java caller's handles without taking ownership, then runs the managed
			// CheckDevice, which may be a subclass override.
			PushRegistrarADM registrar = GetObject<PushRegistrarADM>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			registrar.CheckDevice(context);
		}

		/// <summary>
		/// Links the Java method name and signature to the handler method by name, which is how a
		/// managed override gets registered with Java.
		/// </summary>
		[Register("checkDevice", "(Landroid/content/Context;)V", "GetCheckDevice_Landroid_content_Context_Handler")]
		public virtual unsafe void CheckDevice(Context p0)
		{
			if(id_checkDevice_Landroid_content_Context_ == IntPtr.Zero) {
				id_checkDevice_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "checkDevice", "(Landroid/content/Context;)V");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			// For the exact bound type a normal virtual call is made. For a subclass, a nonvirtual
			// call on the bound class runs the Java implementation directly; a virtual call would
			// route back into the managed override and recurse when that override calls base.
			if(GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_checkDevice_Landroid_content_Context_, args);
			} else {
				// This ID is looked up on every call on this path and is not cached.
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "checkDevice", "(Landroid/content/Context;)V"), args);
			}
		}

		static Delegate GetRegisterPW_Landroid_content_Context_Handler()
		{
			if(cb_registerPW_Landroid_content_Context_ == null) {
				cb_registerPW_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_RegisterPW_Landroid_content_Context_));
			}
			return cb_registerPW_Landroid_content_Context_;
		}

		static void n_RegisterPW_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same as the checkDevice callback, for registerPW.
			PushRegistrarADM registrar = GetObject<PushRegistrarADM>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			registrar.RegisterPW(context);
		}

		[Register("registerPW", "(Landroid/content/Context;)V", "GetRegisterPW_Landroid_content_Context_Handler")]
		public virtual unsafe void RegisterPW(Context p0)
		{
			if(id_registerPW_Landroid_content_Context_ == IntPtr.Zero) {
				id_registerPW_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "registerPW", "(Landroid/content/Context;)V");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			// Same virtual or nonvirtual choice as CheckDevice.
			if(GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_registerPW_Landroid_content_Context_, args);
			} else {
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "registerPW", "(Landroid/content/Context;)V"), args);
			}
		}

		static Delegate GetUnregisterPW_Landroid_content_Context_Handler()
		{
			if(cb_unregisterPW_Landroid_content_Context_ == null) {
				cb_unregisterPW_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_UnregisterPW_Landroid_content_Context_));
			}
			return cb_unregisterPW_Landroid_content_Context_;
		}

		static void n_UnregisterPW_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same as the checkDevice callback, for unregisterPW.
			PushRegistrarADM registrar = GetObject<PushRegistrarADM>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			registrar.UnregisterPW(context);
		}

		[Register("unregisterPW", "(Landroid/content/Context;)V", "GetUnregisterPW_Landroid_content_Context_Handler")]
		public virtual unsafe void UnregisterPW(Context p0)
		{
			if(id_unregisterPW_Landroid_content_Context_ == IntPtr.Zero) {
				id_unregisterPW_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "unregisterPW", "(Landroid/content/Context;)V");
			}
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			// Same virtual or nonvirtual choice as CheckDevice.
			if(GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_unregisterPW_Landroid_content_Context_, args);
			} else {
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "unregisterPW", "(Landroid/content/Context;)V"), args);
			}
		}
	}
}
