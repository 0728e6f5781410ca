// Stand-in for Mono.Android's JNI layer (Android.Runtime.JNIEnv, JValue, JniHandleOwnership,
// JNINativeWrapper, JavaList, JavaCollection, CharSequence, TypeManager, RegisterAttribute,
// IJavaObject) as the SolnetraSDK binding calls it.
// Plain: there is no Java VM on the stand-in host and the SDK's Java classes are not here. A call
// that needs the VM (finding a class or member, calling a method, creating an object or string,
// touching a reference) throws NoJavaVMException; a null reference stays null (IntPtr.Zero <->
// null) and purely managed work (registration tables, delegates) runs as written.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public partial class NoJavaVMException : InvalidOperationException {
		public NoJavaVMException (string what)
			: base ("no Java VM on the stand-in host: " + what) {}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public partial class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public partial class GeneratedEnumAttribute : Attribute {}

	public partial interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	// One JNI argument slot, as stackalloc'd by the binding.
	[StructLayout (LayoutKind.Explicit)]
	public partial struct JValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (IntPtr value) : this () { l = value; }
		// A Java object goes as its handle; null, or an object with no Java peer, as a null reference.
		public JValue (object value) : this () { l = value is IJavaObject o ? o.Handle : IntPtr.Zero; }
	}

	public static unsafe partial class JNIEnv {

		static NoJavaVMException NoVM (string what)
		{
			return new NoJavaVMException (what);
		}

		public static IntPtr FindClass (string classname)
		{
			throw NoVM ("FindClass " + classname);
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) { throw NoVM ("GetMethodID " + name + signature); }
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) { throw NoVM ("GetStaticMethodID " + name + signature); }
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) { throw NoVM ("GetFieldID " + name); }
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) { throw NoVM ("GetStaticFieldID " + name); }

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) { throw NoVM ("CallVoidMethod"); }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { throw NoVM ("CallVoidMethod"); }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) { throw NoVM ("CallBooleanMethod"); }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { throw NoVM ("CallBooleanMethod"); }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) { throw NoVM ("CallIntMethod"); }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { throw NoVM ("CallIntMethod"); }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) { throw NoVM ("CallObjectMethod"); }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { throw NoVM ("CallObjectMethod"); }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { throw NoVM ("CallNonvirtualVoidMethod"); }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { throw NoVM ("CallNonvirtualVoidMethod"); }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { throw NoVM ("CallNonvirtualBooleanMethod"); }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { throw NoVM ("CallNonvirtualBooleanMethod"); }
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { throw NoVM ("CallNonvirtualIntMethod"); }
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { throw NoVM ("CallNonvirtualIntMethod"); }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) { throw NoVM ("CallNonvirtualObjectMethod"); }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { throw NoVM ("CallNonvirtualObjectMethod"); }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { throw NoVM ("CallStaticVoidMethod"); }
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { throw NoVM ("CallStaticBooleanMethod"); }
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { throw NoVM ("CallStaticIntMethod"); }
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { throw NoVM ("CallStaticLongMethod"); }
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { throw NoVM ("CallStaticObjectMethod"); }

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) { throw NoVM ("GetObjectField"); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { throw NoVM ("SetField"); }
		public static long GetStaticLongField (IntPtr jclass, IntPtr jfieldID) { throw NoVM ("GetStaticLongField"); }
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) { throw NoVM ("GetStaticObjectField"); }
		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, long val) { throw NoVM ("SetStaticField"); }

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature) { throw NoVM ("StartCreateInstance " + type.FullName); }
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) { throw NoVM ("StartCreateInstance " + type.FullName); }
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue[] constructorParameters) { throw NoVM ("StartCreateInstance " + type.FullName); }
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature) { throw NoVM ("StartCreateInstance " + jniClassName); }
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue[] constructorParameters) { throw NoVM ("StartCreateInstance " + jniClassName); }
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) { throw NoVM ("StartCreateInstance"); }
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { throw NoVM ("StartCreateInstance"); }
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue[] constructorParameters) { throw NoVM ("StartCreateInstance"); }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature) { throw NoVM ("FinishCreateInstance"); }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { throw NoVM ("FinishCreateInstance"); }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue[] constructorParameters) { throw NoVM ("FinishCreateInstance"); }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId) { throw NoVM ("FinishCreateInstance"); }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { throw NoVM ("FinishCreateInstance"); }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue[] constructorParameters) { throw NoVM ("FinishCreateInstance"); }

		public static IntPtr GetObjectClass (IntPtr jobject) { throw NoVM ("GetObjectClass"); }
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) { throw NoVM ("IsInstanceOf"); }
		public static string GetClassNameFromInstance (IntPtr jobject) { throw NoVM ("GetClassNameFromInstance"); }

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			if (jobject == IntPtr.Zero)
				return IntPtr.Zero;
			throw NoVM ("NewGlobalRef");
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				throw NoVM ("DeleteLocalRef");
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				throw NoVM ("DeleteGlobalRef");
		}

		public static IntPtr ToLocalJniHandle (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			throw NoVM ("ToLocalJniHandle " + value.GetType ().FullName);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			throw NoVM ("GetString");
		}

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			throw NoVM ("NewString");
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			throw NoVM ("GetArray");
		}

		public static IntPtr NewArray (long[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			throw NoVM ("NewArray");
		}

		public static void CopyArray (IntPtr src, long[] dest) { throw NoVM ("CopyArray"); }
		public static void CopyArray (long[] src, IntPtr dest) { throw NoVM ("CopyArray"); }
	}

	public static partial class JNINativeWrapper {
		// The delegate Java would call back into; with no VM nothing registers it, so it is the
		// managed delegate itself.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			// Mono.Android's wrapper also catches a managed exception thrown inside the callback
			// and hands it on to Java; since this stub returns the delegate unchanged, such an
			// exception reaches whoever invokes it as is.
			return dlg;
		}
	}

	public partial class JavaList {
		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			throw new NoJavaVMException ("JavaList.FromJniHandle");
		}

		public static IntPtr ToLocalJniHandle (IList items)
		{
			return JNIEnv.ToLocalJniHandle (items);
		}
	}

	public partial class JavaList<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			throw new NoJavaVMException ("JavaList<T>.FromJniHandle");
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			return JNIEnv.ToLocalJniHandle (items);
		}
	}

	public partial class JavaCollection<T> {
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			throw new NoJavaVMException ("JavaCollection<T>.FromJniHandle");
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			return JNIEnv.ToLocalJniHandle (items);
		}
	}

	public static partial class CharSequence {
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value)
		{
			return JNIEnv.ToLocalJniHandle (value);
		}
	}

	// Java package -> managed type lookups a binding registers. Pure managed.
	public static partial class TypeManager {
		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			// A package registered twice keeps only its last lookup in this stub, where
			// Mono.Android keeps every lookup added for that package.
			lock (TypeManager.packages) {
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages [packages [i]] = lookups [i];
			}
		}

		// mappings hold "java/pkg/Name:Managed.Name" ("Outer/Inner" for a nested type); returns the
		// managed name for javaType in the form Type.GetType takes, or null.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			if (mappings == null)
				return null;
			string prefix = javaType + ":";
			// A linear scan, so mappings need not be sorted and the first entry with the prefix
			// wins; Mono.Android does a binary search over a sorted array instead.
			foreach (string m in mappings)
				if (m.StartsWith (prefix, StringComparison.Ordinal))
					return m.Substring (prefix.Length).Replace ('/', '+');
			return null;
		}
	}
}
