/*
 * Exposes a Java class's static preference getters and setters to C# through JNI, plus
 * constructors for creating or wrapping instances of it. Every static wrapper follows the same
 * path. It resolves the class through class_ref, looks up its method ID the first time it runs and
 * caches it in a static field, and packs the Context (and any value) into a stack-allocated JValue
 * array. It then calls the matching JNIEnv.CallStatic*Method. Object and string results are
 * converted with TransferLocalRef, so the returned local reference is consumed. String arguments
 * are created as Java strings and deleted in a finally block. The values themselves live on the
 * Java side; the C# side keeps only cached class and method handles.
 */
using System;
using System.Text;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using SeldeVel.Push.Preference;
using SeldeVel.Push.Utils;

namespace SeldeVel.Push.Utils
{
	/// <summary>
	/// Register ties this C# type to the named Java class. DoNotGenerateAcw stops an Android
	/// callable wrapper being produced for it, so the Java class must already exist in the app.
	/// </summary>
	[Register("com/seldevel/android/push/utils/PreferenceUtils", DoNotGenerateAcw = true)]
	public class PreferenceUtils : Java.Lang.Object
	{
		/// <summary>
		/// A compile-time constant exposed under the Java field name PREFERENCE, so reading it
		/// needs no JNI call.
		/// </summary>
		[Register("PREFERENCE")]
		public const string Preference = "com.solnetra.pushnotifications";

		/// <summary>
		/// Holds the class handle that JNIEnv.FindClass fills in on the first class_ref access;
		/// later accesses pass it back in and reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Each id_ field stays IntPtr.Zero until its wrapper first runs, then holds that Java
		/// method's ID for every later call.
		/// </summary>
		private static IntPtr id_ctor;
		private static IntPtr id_getApplicationId;
		private static IntPtr id_getBaseUrl;
		private static IntPtr id_getEnableLED;
		private static IntPtr id_getForceRegister;
		private static IntPtr id_getLEDColor;
		private static IntPtr id_getLastRegistration;
		private static IntPtr id_getLightScreenOnNotification;
		private static IntPtr id_getMessageId;
		private static IntPtr id_getMultiMode;
		private static IntPtr id_getProjectId;
		private static IntPtr id_getSoundType;
		private static IntPtr id_getVibrateType;
		private static IntPtr id_resetLastRegistration;
		private static IntPtr id_setApplicationId;
		private static IntPtr id_setBaseUrl;
		private static IntPtr id_setEnableLED;
		private static IntPtr id_setForceRegister;
		private static IntPtr id_setLEDColor;
		private static IntPtr id_setLastRegistration;
		private static IntPtr id_setLightScreenOnNotification;
		private static IntPtr id_setMessageId;
		private static IntPtr id_setMultiMode;
		private static IntPtr id_setProjectId;
		private static IntPtr id_setSoundType;
		private static IntPtr id_setVibrateType;

		/// <summary>
		/// Every wrapper reaches the Java class through this property, so the class lookup happens
		/// once and is then served from java_class_handle.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/seldevel/android/push/utils/PreferenceUtils", ref java_class_handle); }
		}

		/// <summary>
		/// The base Java.Lang.Object compares these two overrides with the runtime type to tell an
		/// exact PreferenceUtils from a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(PreferenceUtils); }
		}

		/// <summary>
		/// Used when the runtime wraps an already existing Java object; transfer states whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected PreferenceUtils(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public PreferenceUtils()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so creating another one
			// would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the instance is created from the subclass's own type and "()V"
			// signature, so its Java peer is the subclass's Java counterpart and not this base
			// class.
			if (GetType() != typeof(PreferenceUtils))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
				return;
			}

			// Exact type: the Java "<init>" ID is looked up once and reused by later
			// constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			// StartCreateInstance allocates the Java object, and SetHandle with TransferLocalRef
			// makes that local reference this wrapper's own handle. FinishCreateInstance then runs
			// the Java constructor on it, so the handle is in place before construction completes.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
		}

		[Register("getApplicationId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetApplicationId(Context context)
		{
			if (id_getApplicationId == IntPtr.Zero)
				id_getApplicationId = JNIEnv.GetStaticMethodID(class_ref, "getApplicationId", "(Landroid/content/Context;)Ljava/lang/String;");
			// One stack slot holds the single Context argument; the pointer is valid only inside
			// this call.
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(context);
			// CallStaticObjectMethod returns a local reference to a Java string. GetString
			// converts it to a C# string and, with TransferLocalRef, releases that reference, and
			// a null Java result comes back as null.
			return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getApplicationId, args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same lookup, pack and convert sequence as GetApplicationId, against the Java getBaseUrl
		/// method.
		/// </summary>
		[Register("getBaseUrl", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetBaseUrl(Context context)
		{
			if (id_getBaseUrl == IntPtr.Zero)
				id_getBaseUrl = JNIEnv.GetStaticMethodID(class_ref, "getBaseUrl", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(context);
			return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getBaseUrl, args), JniHandleOwnership.TransferLocalRef);
		}

		[Register("getEnableLED", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool GetEnableLED(Context context)
		{
			if (id_getEnableLED == IntPtr.Zero)
				id_getEnableLED = JNIEnv.GetStaticMethodID(class_ref, "getEnableLED", "(Landroid/content/Context;)Z");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(context);
			// A Java boolean is a primitive, so the result needs no reference handling or
			// conversion.
			return JNIEnv.CallStaticBooleanMethod(class_ref, id_getEnableLED, args);
		}

		[Register("getForceRegister", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool GetForceRegister(Context context)
		{
			if (id_getForceRegister == IntPtr.Zero)
				id_getForceRegister = JNIEnv.GetStaticMethodID(class_ref, "getForceRegister", "(Landroid/content/Context;)Z");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(context);
			return JNIEnv.CallStaticBooleanMethod(class_ref, id_getForceRegister, args);
		}

		[Register("getLEDColor", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetLEDColor(Context context)
		{
			if (id_getLEDColor == IntPtr.Zero)
				id_getLEDColor = JNIEnv.GetStaticMethodID(class_ref, "getLEDColor", "(Landroid/content/Context;)I");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(context);
			// The Java int comes back as is, and the C# side does no range checking or translation
			// of the color value.
			return JNIEnv.CallStaticIntMethod(class_ref, id_getLEDColor, args);
		}

		[Register("getLastRegistration", "(Landroid/content/Context;)J", "")]
		public static unsafe long GetLastRegistration(Context context)
		{
			if (id_getLastRegistration == IntPtr.Zero)
				id_getLastRegistration = JNIEnv.GetStaticMethodID(class_ref, "getLastRegistration", "(Landroid/content/Context;)J");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(context);
			// The "J" in the signature is a Java long, matching the C# long return with no
			// narrowing.
			return JNIEnv.CallStaticLongMethod(class_ref, id_getLastRegistration, args);
		}

		[Register("getLightScreenOnNotification", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool GetLightScreenOnNotification(Context context)
		{
			if (id_getLightScreenOnNotification == IntPtr.Zero)
				id_getLightScreenOnNotification = JNIEnv.GetStaticMethodID(class_ref, "getLightScreenOnNotification", "(Landroid/content/Context;)Z");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(context);
			return JNIEnv.CallStaticBooleanMethod(class_ref, id_getLightScreenOnNotification, args);
		}

		[Register("getMessageId", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetMessageId(Context context)
		{
			if (id_getMessageId == IntPtr.Zero)
				id_getMessageId = JNIEnv.GetStaticMethodID(class_ref, "getMessageId", "(Landroid/content/Context;)I");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(context);
			// Returned raw as a Java int, like GetLEDColor.
			return JNIEnv.CallStaticIntMethod(class_ref, id_getMessageId, args);
		}

		[Register("getMultiMode", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool GetMultiMode(Context context)
		{
			if (id_getMultiMode == IntPtr.Zero)
				id_getMultiMode = JNIEnv.GetStaticMethodID(class_ref, "getMultiMode", "(Landroid/content/Context;)Z");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(context);
			// Boolean result, handled like GetEnableLED.
			return JNIEnv.CallStaticBooleanMethod(class_ref, id_getMultiMode, args);
		}

		[Register("getProjectId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetProjectId(Context context)
		{
			if (id_getProjectId == IntPtr.Zero)
				id_getProjectId = JNIEnv.GetStaticMethodID(class_ref, "getProjectId", "(Landroid/content/Context;)Ljava/lang/String;");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(context);
			// String result, converted and released like GetApplicationId.
			return JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getProjectId, args), JniHandleOwnership.TransferLocalRef);
		}

		[Register("getSoundType", "(Landroid/content/Context;)Lcom/seldevel/android/push/preference/SoundType;", "")]
		public static unsafe SoundType GetSoundType(Context context)
		{
			if (id_getSoundType == IntPtr.Zero)
				id_getSoundType = JNIEnv.GetStaticMethodID(class_ref, "getSoundType", "(Landroid/content/Context;)Lcom/seldevel/android/push/preference/SoundType;");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(context);
			// GetObject<SoundType> wraps the returned reference in a C# SoundType peer and takes
			// ownership of the local reference; a null Java result yields null.
			return Java.Lang.Object.GetObject<SoundType>(JNIEnv.CallStaticObjectMethod(class_ref, id_getSoundType, args), JniHandleOwnership.TransferLocalRef);
		}

		[Register("getVibrateType", "(Landroid/content/Context;)Lcom/seldevel/android/push/preference/VibrateType;", "")]
		public static unsafe VibrateType GetVibrateType(Context context)
		{
			if (id_getVibrateType == IntPtr.Zero)
				id_getVibrateType = JNIEnv.GetStaticMethodID(class_ref, "getVibrateType", "(Landroid/content/Context;)Lcom/seldevel/android/push/preference/VibrateType;");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(context);
			// Same wrapping as GetSoundType, producing a VibrateType peer.
			return Java.Lang.Object.GetObject<VibrateType>(JNIEnv.CallStaticObjectMethod(class_ref, id_getVibrateType, args), JniHandleOwnership.TransferLocalRef);
		}

		[Register("resetLastRegistration", "(Landroid/content/Context;)V", "")]
		public static unsafe void ResetLastRegistration(Context context)
		{
			if (id_resetLastRegistration == IntPtr.Zero)
				id_resetLastRegistration = JNIEnv.GetStaticMethodID(class_ref, "resetLastRegistration", "(Landroid/content/Context;)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(context);
			// A void call: no result comes back, so nothing is converted or released.
			JNIEnv.CallStaticVoidMethod(class_ref, id_resetLastRegistration, args);
		}

		[Register("setApplicationId", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SetApplicationId(Context context, string value)
		{
			if (id_setApplicationId == IntPtr.Zero)
				id_setApplicationId = JNIEnv.GetStaticMethodID(class_ref, "setApplicationId", "(Landroid/content/Context;Ljava/lang/String;)V");
			// NewString creates a Java string as a local reference that this method owns and must
			// delete.
			IntPtr nativeValue = JNIEnv.NewString(value);
			try
			{
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(context);
				args[1] = new JValue(nativeValue);
				JNIEnv.CallStaticVoidMethod(class_ref, id_setApplicationId, args);
			}
			finally
			{
				// Runs even if the Java call throws, so the local reference is deleted on every
				// path. The Java side still keeps the string if it stored its own reference to it.
				JNIEnv.DeleteLocalRef(nativeValue);
			}
		}

		[Register("setBaseUrl", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SetBaseUrl(Context context, string value)
		{
			if (id_setBaseUrl == IntPtr.Zero)
				id_setBaseUrl = JNIEnv.GetStaticMethodID(class_ref, "setBaseUrl", "(Landroid/content/Context;Ljava/lang/String;)V");
			// Same string ownership as SetApplicationId: create, pass, then delete in finally.
			IntPtr nativeValue = JNIEnv.NewString(value);
			try
			{
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(context);
				args[1] = new JValue(nativeValue);
				JNIEnv.CallStaticVoidMethod(class_ref, id_setBaseUrl, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeValue);
			}
		}

		[Register("setEnableLED", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void SetEnableLED(Context context, bool value)
		{
			if (id_setEnableLED == IntPtr.Zero)
				id_setEnableLED = JNIEnv.GetStaticMethodID(class_ref, "setEnableLED", "(Landroid/content/Context;Z)V");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(context);
			// The C# bool is packed as a Java boolean to match the "Z" in the signature.
			args[1] = new JValue(value);
			JNIEnv.CallStaticVoidMethod(class_ref, id_setEnableLED, args);
		}

		[Register("setForceRegister", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void SetForceRegister(Context context, bool value)
		{
			if (id_setForceRegister == IntPtr.Zero)
				id_setForceRegister = JNIEnv.GetStaticMethodID(class_ref, "setForceRegister", "(Landroid/content/Context;Z)V");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(context);
			args[1] = new JValue(value);
			// Two-slot argument block, ordered Context then value, as the signature requires.
			JNIEnv.CallStaticVoidMethod(class_ref, id_setForceRegister, args);
		}

		[Register("setLEDColor", "(Landroid/content/Context;I)V", "")]
		public static unsafe void SetLEDColor(Context context, int value)
		{
			if (id_setLEDColor == IntPtr.Zero)
				id_setLEDColor = JNIEnv.GetStaticMethodID(class_ref, "setLEDColor", "(Landroid/content/Context;I)V");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(context);
			// The int is passed unchanged as the Java int argument.
			args[1] = new JValue(value);
			JNIEnv.CallStaticVoidMethod(class_ref, id_setLEDColor, args);
		}

		[Register("setLastRegistration", "(Landroid/content/Context;J)V", "")]
		public static unsafe void SetLastRegistration(Context context, long value)
		{
			if (id_setLastRegistration == IntPtr.Zero)
				id_setLastRegistration = JNIEnv.GetStaticMethodID(class_ref, "setLastRegistration", "(Landroid/content/Context;J)V");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(context);
			// The long matches the "J" in the signature; passing an int here would select a
			// different JValue constructor.
			args[1] = new JValue(value);
			JNIEnv.CallStaticVoidMethod(class_ref, id_setLastRegistration, args);
		}

		[Register("setLightScreenOnNotification", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void SetLightScreenOnNotification(Context context, bool value)
		{
			if (id_setLightScreenOnNotification == IntPtr.Zero)
				id_setLightScreenOnNotification = JNIEnv.GetStaticMethodID(class_ref, "setLightScreenOnNotification", "(Landroid/content/Context;Z)V");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(context);
			args[1] = new JValue(value);
			// Boolean setter packed like SetEnableLED.
			JNIEnv.CallStaticVoidMethod(class_ref, id_setLightScreenOnNotification, args);
		}

		[Register("setMessageId", "(Landroid/content/Context;I)V", "")]
		public static unsafe void SetMessageId(Context context, int value)
		{
			if (id_setMessageId == IntPtr.Zero)
				id_setMessageId = JNIEnv.GetStaticMethodID(class_ref, "setMessageId", "(Landroid/content/Context;I)V");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(context);
			args[1] = new JValue(value);
			// Int setter packed like SetLEDColor.
			JNIEnv.CallStaticVoidMethod(class_ref, id_setMessageId, args);
		}

		[Register("setMultiMode", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void SetMultiMode(Context context, bool value)
		{
			if (id_setMultiMode == IntPtr.Zero)
				id_setMultiMode = JNIEnv.GetStaticMethodID(class_ref, "setMultiMode", "(Landroid/content/Context;Z)V");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(context);
			args[1] = new JValue(value);
			// Boolean setter packed like SetEnableLED.
			JNIEnv.CallStaticVoidMethod(class_ref, id_setMultiMode, args);
		}

		[Register("setProjectId", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SetProjectId(Context context, string value)
		{
			if (id_setProjectId == IntPtr.Zero)
				id_setProjectId = JNIEnv.GetStaticMethodID(class_ref, "setProjectId", "(Landroid/content/Context;Ljava/lang/String;)V");
			// The string is created, passed and deleted in finally, as in SetApplicationId.
			IntPtr nativeValue = JNIEnv.NewString(value);
			try
			{
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(context);
				args[1] = new JValue(nativeValue);
				JNIEnv.CallStaticVoidMethod(class_ref, id_setProjectId, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeValue);
			}
		}

		[Register("setSoundType", "(Landroid/content/Context;Lcom/seldevel/android/push/preference/SoundType;)V", "")]
		public static unsafe void SetSoundType(Context context, SoundType value)
		{
			if (id_setSoundType == IntPtr.Zero)
				id_setSoundType = JNIEnv.GetStaticMethodID(class_ref, "setSoundType", "(Landroid/content/Context;Lcom/seldevel/android/push/preference/SoundType;)V");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(context);
			// JValue(value) passes the existing handle of the SoundType peer. No new local
			// reference is created, so unlike the string setters there is nothing to delete
			// afterwards.
			args[1] = new JValue(value);
			JNIEnv.CallStaticVoidMethod(class_ref, id_setSoundType, args);
		}

		[Register("setVibrateType", "(Landroid/content/Context;Lcom/seldevel/android/push/preference/VibrateType;)V", "")]
		public static unsafe void SetVibrateType(Context context, VibrateType value)
		{
			if (id_setVibrateType == IntPtr.Zero)
				id_setVibrateType = JNIEnv.GetStaticMethodID(class_ref, "setVibrateType", "(Landroid/content/Context;Lcom/seldevel/android/push/preference/VibrateType;)V");
			JValue* args = stackalloc JValue[2];
			args[0] = new JValue(context);
			// Passes the VibrateType peer's handle the same way as SetSoundType, with no reference
			// to release.
			args[1] = new JValue(value);
			JNIEnv.CallStaticVoidMethod(class_ref, id_setVibrateType, args);
		}
	}
}
