/*
 * Wraps a Java class through JNI so managed code can build it from an IBeacon, write it to a
 * Parcel, read its static CREATOR and convert collections between it and IBeacon. Most members
 * look up a JNI field or method ID once, keep it in a static nint and reuse it. All calls go
 * through the class handle that class_ref returns. DescribeContents and WriteToParcel each have a
 * cached delegate and an n_ callback, so Java can reach a managed override, while the managed
 * methods call back into the Java implementation.
 */
using Android.Runtime;

namespace Com.Belderel.Ibeacon.Service
{
    [Register("com/belderel/ibeacon/service/IBeaconData", DoNotGenerateAcw = true)]
    public class IBeaconData : IBeacon, Android.OS.IParcelable
    {
        /// <summary>
        /// Stays Zero until Creator is first read; after that it holds the static field ID, so the
        /// lookup runs only once.
        /// </summary>
        private static nint CREATOR_jfieldId;
        /// <summary>
        /// JNIEnv.FindClass fills this through its ref parameter, so later reads of class_ref can
        /// reuse the handle it stores.
        /// </summary>
        internal static nint java_class_handle;

        [Register("CREATOR")]
        public static Android.OS.IParcelableCreator Creator
        {
            get
            {
                if (CREATOR_jfieldId == System.IntPtr.Zero)
                    CREATOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
                // TransferLocalRef hands the local reference returned by GetStaticObjectField to
                // the wrapper, which then owns it.
                return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator>(JNIEnv.GetStaticObjectField(class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static nint class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/belderel/ibeacon/service/IBeaconData", ref java_class_handle);
            }
        }

        /// <summary>
        /// DescribeContents and WriteToParcel compare against ThresholdType and use ThresholdClass
        /// to tell an exact IBeaconData from a managed subclass.
        /// </summary>
        protected override nint ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        protected override System.Type ThresholdType
        {
            get
            {
                return typeof(IBeaconData);
            }
        }

        /// <summary>
        /// The runtime uses this to wrap a Java object that already exists; transfer says whether
        /// the wrapper takes over javaReference.
        /// </summary>
        protected IBeaconData(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private static nint id_ctor_Lcom_belderel_ibeacon_IBeacon_;

        [Register(".ctor", "(Lcom/belderel/ibeacon/IBeacon;)V", "")]
        public unsafe IBeaconData(IBeacon p0) : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached, the constructor returns so that a second Java
            // object is not created.
            if (base.Handle != System.IntPtr.Zero)
                return;
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                // For a managed subclass, StartCreateInstance takes the runtime type and the
                // signature, so the Java peer is made for that subclass rather than for
                // IBeaconData itself.
                if (GetType() != typeof(IBeaconData))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lcom/belderel/ibeacon/IBeacon;)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(base.Handle, "(Lcom/belderel/ibeacon/IBeacon;)V", __args);
                    return;
                }
                // Only an exact IBeaconData reaches this point; the constructor ID is looked up on
                // first use and then reused.
                if (id_ctor_Lcom_belderel_ibeacon_IBeacon_ == System.IntPtr.Zero)
                    id_ctor_Lcom_belderel_ibeacon_IBeacon_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/belderel/ibeacon/IBeacon;)V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_belderel_ibeacon_IBeacon_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(base.Handle, class_ref, id_ctor_Lcom_belderel_ibeacon_IBeacon_, __args);
            }
            finally
            {
            }
        }

        private static System.Delegate cb_describeContents;

        private static System.Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate((System.Func<nint, nint, int>)n_DescribeContents);
            return cb_describeContents;
        }

        /// <summary>
        /// Entry point when Java calls describeContents. It finds the managed wrapper for
        /// native__this without taking ownership, then dispatches to DescribeContents, which a
        /// subclass may override.
        /// </summary>
        private static int n_DescribeContents(nint jnienv, nint native__this)
        {
            IBeaconData __this = Java.Lang.Object.GetObject<IBeaconData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescribeContents();
        }

        private static nint id_describeContents;

        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual int DescribeContents()
        {
            if (id_describeContents == System.IntPtr.Zero)
                id_describeContents = JNIEnv.GetMethodID(class_ref, "describeContents", "()I");
            try
            {
                // An exact IBeaconData makes an ordinary virtual call. A subclass makes a
                // nonvirtual call on ThresholdClass so the Java implementation runs, not the
                // managed override; otherwise a base call from an override would loop back into
                // itself. The method ID on that path is looked up on every call.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(base.Handle, id_describeContents);
                else
                    return JNIEnv.CallNonvirtualIntMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "describeContents", "()I"));
            }
            finally
            {
            }
        }

        private static nint id_fromIBeaconDatas_Ljava_util_Collection_;

        [Register("fromIBeaconDatas", "(Ljava/util/Collection;)Ljava/util/Collection;", "")]
        public static unsafe System.Collections.Generic.ICollection<IBeacon> FromIBeaconDatas(System.Collections.Generic.ICollection<IBeaconData> p0)
        {
            if (id_fromIBeaconDatas_Ljava_util_Collection_ == System.IntPtr.Zero)
                id_fromIBeaconDatas_Ljava_util_Collection_ = JNIEnv.GetStaticMethodID(class_ref, "fromIBeaconDatas", "(Ljava/util/Collection;)Ljava/util/Collection;");
            // Builds a local Java collection from p0. The finally block deletes that local
            // reference whether or not the static call throws.
            nint native_p0 = Android.Runtime.JavaCollection<IBeaconData>.ToLocalJniHandle(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                // The returned wrapper takes ownership of the local reference to the result
                // collection.
                return Android.Runtime.JavaCollection<IBeacon>.FromJniHandle(JNIEnv.CallStaticObjectMethod(class_ref, id_fromIBeaconDatas_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        private static nint id_fromIBeacons_Ljava_util_Collection_;

        [Register("fromIBeacons", "(Ljava/util/Collection;)Ljava/util/Collection;", "")]
        public static unsafe System.Collections.Generic.ICollection<IBeaconData> FromIBeacons(System.Collections.Generic.ICollection<IBeacon> p0)
        {
            if (id_fromIBeacons_Ljava_util_Collection_ == System.IntPtr.Zero)
                id_fromIBeacons_Ljava_util_Collection_ = JNIEnv.GetStaticMethodID(class_ref, "fromIBeacons", "(Ljava/util/Collection;)Ljava/util/Collection;");
            // Works like FromIBeaconDatas with the element types reversed: IBeacon goes in and
            // IBeaconData comes out.
            nint native_p0 = Android.Runtime.JavaCollection<IBeacon>.ToLocalJniHandle(p0);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_p0);
                return Android.Runtime.JavaCollection<IBeaconData>.FromJniHandle(JNIEnv.CallStaticObjectMethod(class_ref, id_fromIBeacons_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the argument collection's local reference even when the call fails, so
                // local references do not pile up.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        private static System.Delegate cb_writeToParcel_Landroid_os_Parcel_I;

        private static System.Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((System.Action<nint, nint, nint, int>)n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Entry point when Java calls writeToParcel. The Parcel is wrapped without taking
        /// ownership, and the int flags are cast to ParcelableWriteFlags before the dispatch.
        /// </summary>
        private static void n_WriteToParcel_Landroid_os_Parcel_I(nint jnienv, nint native__this, nint native_p0, int native_p1)
        {
            IBeaconData __this = Java.Lang.Object.GetObject<IBeaconData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.OS.Parcel p0 = Java.Lang.Object.GetObject<Android.OS.Parcel>(native_p0, JniHandleOwnership.DoNotTransfer);
            Android.OS.ParcelableWriteFlags p1 = (Android.OS.ParcelableWriteFlags)native_p1;
            __this.WriteToParcel(p0, p1);
        }

        private static nint id_writeToParcel_Landroid_os_Parcel_I;

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(Android.OS.Parcel p0, [GeneratedEnum] Android.OS.ParcelableWriteFlags p1)
        {
            if (id_writeToParcel_Landroid_os_Parcel_I == System.IntPtr.Zero)
                id_writeToParcel_Landroid_os_Parcel_I = JNIEnv.GetMethodID(class_ref, "writeToParcel", "(Landroid/os/Parcel;I)V");
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(p0);
                __args[1] = new JValue((int)p1);

                // Uses the same virtual or nonvirtual choice as DescribeContents, so a subclass
                // override that calls base still reaches the Java writeToParcel.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(base.Handle, id_writeToParcel_Landroid_os_Parcel_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(base.Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "writeToParcel", "(Landroid/os/Parcel;I)V"), __args);
            }
            finally
            {
            }
        }
    }
}
