// Stand-in for Mono.Android's Java.Lang types as the SolnetraSDK binding uses them: the handle
// side of Java.Lang.Object (the app's side, with its parameterless constructor, is elsewhere),
// ICharSequence, String, Integer, Double, Exception, IComparable.
// Plain: there is no Java VM on the stand-in host, so no object here ever gets a Java peer; a
// handle is kept as given and a null handle stands for a null Java reference.
using System;
using Android.Runtime;

namespace Java.Lang {

	public partial class Object : IJavaObject, IDisposable {
		IntPtr handle;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
		}

		// The Java class the binding's members are looked up on (java.lang.Object here).
		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object"); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		// The managed peer of a Java reference: a null reference is null; any other needs the VM.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			if (handle == IntPtr.Zero)
				return null;
			throw new NoJavaVMException ("GetObject<" + typeof (T).FullName + ">");
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			return GetObject<T> (handle, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		// Drops the Java reference this object holds.
		protected virtual void Dispose (bool disposing)
		{
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}

	public partial interface ICharSequence : IJavaObject {}

	public partial interface IComparable : IJavaObject {
		int CompareTo (Object another);
	}

	public sealed partial class String : Object, ICharSequence {
		readonly string value;

		// A java.lang.String for the text; it has no Java peer on this host.
		public String (string value)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			this.value = value;
		}

		public override string ToString ()
		{
			return value;
		}
	}

	public partial class Integer {}

	public partial class Double {}

	public partial class Exception : global::System.Exception {}
}
