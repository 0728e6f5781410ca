/*
 * Wraps a Java wearable notification extender object so C# code can read and set its options
 * through JNI. Every getter and method follows the same path: it looks up the Java method ID
 * against class_ref on first use and caches it in its own field, packs any argument into a
 * stack-allocated JValue, calls the method on this wrapper's Handle, and turns the returned JNI
 * value into a managed value or wrapper. The constructor must run first, because every other
 * member passes the Handle it binds. Object results are adopted with TransferLocalRef, so no
 * member deletes those references itself; AddPages is the only member that builds its own
 * temporary Java object and deletes it.
 */
using System;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App {
    public partial class NotificationCompat {
        public sealed partial class WearableExtender : global::Java.Lang.Object, global::Com.Solnetra.Support.V4.App.NotificationCompat.IExtender {
            /// <summary>
            /// The base call binds no Java object (IntPtr.Zero), so the body has to create the Java
            /// peer that every other member later calls through Handle.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "(Landroid/app/Notification;)V", "")]
            public unsafe WearableExtender (global::Android.App.Notification p0)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A nonzero Handle at this point means a Java object is already bound to this
                // instance, and creating another one would replace that binding, so the
                // constructor stops here.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // One JValue slot for the single Notification argument, allocated on the stack
                    // so the pointer handed to JNI lives only for the duration of this
                    // constructor.
                    JValue* __args = stackalloc JValue[1];
                    // The JValue carries the Java reference behind the managed Notification
                    // wrapper, not the managed object itself.
                    __args [0] = new JValue (p0);

                    // A managed subclass needs a Java object of the type registered for that
                    // subclass rather than the base Java class, so creation goes through the
                    // runtime Type instead of class_ref and the cached constructor ID.
                    if (GetType () != typeof (WearableExtender)) {
                        // StartCreateInstance allocates the Java object and returns a local
                        // reference; TransferLocalRef lets SetHandle take that reference over, so
                        // it must not be deleted here.
                        SetHandle (
                                JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Notification;)V", __args),
                                JniHandleOwnership.TransferLocalRef);
                        // The Java constructor runs only in this second step, after SetHandle has
                        // already bound the new object to this wrapper, using the same signature
                        // and argument as the allocation.
                        JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Notification;)V", __args);
                        // Returning here stops the exact-type path below from creating a second
                        // Java object for the same wrapper.
                        return;
                    }

                    // A zero ID means the constructor has not been looked up yet; the lookup by
                    // name and signature happens on the first exact-type construction only, and
                    // later constructions reuse the cached ID.
                    if (id_ctor_Landroid_app_Notification_ == IntPtr.Zero)
                        id_ctor_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Notification;)V");
                    // In the exact-type case the class reference and cached constructor ID are
                    // used directly, which skips resolving a Java type from the managed Type.
                    SetHandle (
                            JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Notification_, __args),
                            JniHandleOwnership.TransferLocalRef);
                    // As in the subclass path, the Java constructor runs after the handle is set,
                    // and it uses the same JValue array that was filled above.
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Notification_, __args);
                } finally {
                }
            }

            /// <summary>
            /// Reads the background bitmap from the Java object; the result is an Android Bitmap
            /// wrapper, or null when the Java method returns null.
            /// </summary>
            public global::Android.Graphics.Bitmap Background {
                [global::Android.Runtime.Register ("getBackground", "()Landroid/graphics/Bitmap;", "GetGetBackgroundHandler")]
                get {
                    // Each member caches its own method ID; a zero field triggers the
                    // name-and-signature lookup on that member's first call only.
                    if (id_getBackground == IntPtr.Zero)
                        id_getBackground = JNIEnv.GetMethodID (class_ref, "getBackground", "()Landroid/graphics/Bitmap;");
                    try {

                        // CallObjectMethod returns a local reference, and GetObject with
                        // TransferLocalRef takes ownership of it while producing the Bitmap
                        // wrapper, so no explicit delete follows.
                        return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_getBackground), JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// The int comes straight back from CallIntMethod with no conversion, so its meaning is
            /// whatever value the Java getter reports.
            /// </summary>
            public int ContentAction {
                [global::Android.Runtime.Register ("getContentAction", "()I", "GetGetContentActionHandler")]
                get {
                    if (id_getContentAction == IntPtr.Zero)
                        id_getContentAction = JNIEnv.GetMethodID (class_ref, "getContentAction", "()I");
                    try {

                        // Primitive results need no reference handling, unlike the object getters,
                        // which must wrap and take ownership of a returned reference.
                        return JNIEnv.CallIntMethod (Handle, id_getContentAction);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Returns the stored content icon value unchanged from Java; the value is set through
            /// SetContentIcon.
            /// </summary>
            public int ContentIcon {
                [global::Android.Runtime.Register ("getContentIcon", "()I", "GetGetContentIconHandler")]
                get {
                    if (id_getContentIcon == IntPtr.Zero)
                        id_getContentIcon = JNIEnv.GetMethodID (class_ref, "getContentIcon", "()I");
                    try {

                        return JNIEnv.CallIntMethod (Handle, id_getContentIcon);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Returns the gravity value for the content icon as the Java side stores it;
            /// SetContentIconGravity writes the same setting.
            /// </summary>
            public int ContentIconGravity {
                [global::Android.Runtime.Register ("getContentIconGravity", "()I", "GetGetContentIconGravityHandler")]
                get {
                    if (id_getContentIconGravity == IntPtr.Zero)
                        id_getContentIconGravity = JNIEnv.GetMethodID (class_ref, "getContentIconGravity", "()I");
                    try {

                        return JNIEnv.CallIntMethod (Handle, id_getContentIconGravity);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// The Java signature ()Z returns a boolean, which CallBooleanMethod maps onto a C#
            /// bool.
            /// </summary>
            public bool ContentIntentAvailableOffline {
                [global::Android.Runtime.Register ("getContentIntentAvailableOffline", "()Z", "GetGetContentIntentAvailableOfflineHandler")]
                get {
                    if (id_getContentIntentAvailableOffline == IntPtr.Zero)
                        id_getContentIntentAvailableOffline = JNIEnv.GetMethodID (class_ref, "getContentIntentAvailableOffline", "()Z");
                    try {

                        return JNIEnv.CallBooleanMethod (Handle, id_getContentIntentAvailableOffline);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Reads back the custom content height that SetCustomContentHeight stores on the Java
            /// object, as a raw int.
            /// </summary>
            public int CustomContentHeight {
                [global::Android.Runtime.Register ("getCustomContentHeight", "()I", "GetGetCustomContentHeightHandler")]
                get {
                    if (id_getCustomContentHeight == IntPtr.Zero)
                        id_getCustomContentHeight = JNIEnv.GetMethodID (class_ref, "getCustomContentHeight", "()I");
                    try {

                        return JNIEnv.CallIntMethod (Handle, id_getCustomContentHeight);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Reads the size preset as a raw int; SetCustomSizePreset is the matching writer.
            /// </summary>
            public int CustomSizePreset {
                [global::Android.Runtime.Register ("getCustomSizePreset", "()I", "GetGetCustomSizePresetHandler")]
                get {
                    if (id_getCustomSizePreset == IntPtr.Zero)
                        id_getCustomSizePreset = JNIEnv.GetMethodID (class_ref, "getCustomSizePreset", "()I");
                    try {

                        return JNIEnv.CallIntMethod (Handle, id_getCustomSizePreset);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Same object-return pattern as Background: the local reference is wrapped as a
            /// PendingIntent and adopted through TransferLocalRef, and a null Java return gives
            /// null.
            /// </summary>
            public global::Android.App.PendingIntent DisplayIntent {
                [global::Android.Runtime.Register ("getDisplayIntent", "()Landroid/app/PendingIntent;", "GetGetDisplayIntentHandler")]
                get {
                    if (id_getDisplayIntent == IntPtr.Zero)
                        id_getDisplayIntent = JNIEnv.GetMethodID (class_ref, "getDisplayIntent", "()Landroid/app/PendingIntent;");
                    try {

                        return global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (JNIEnv.CallObjectMethod (Handle, id_getDisplayIntent), JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Reads the overall gravity setting as a raw int; SetGravity writes it.
            /// </summary>
            public int Gravity {
                [global::Android.Runtime.Register ("getGravity", "()I", "GetGetGravityHandler")]
                get {
                    if (id_getGravity == IntPtr.Zero)
                        id_getGravity = JNIEnv.GetMethodID (class_ref, "getGravity", "()I");
                    try {

                        return JNIEnv.CallIntMethod (Handle, id_getGravity);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Boolean hint read through CallBooleanMethod; SetHintAvoidBackgroundClipping is the
            /// matching writer.
            /// </summary>
            public bool HintAvoidBackgroundClipping {
                [global::Android.Runtime.Register ("getHintAvoidBackgroundClipping", "()Z", "GetGetHintAvoidBackgroundClippingHandler")]
                get {
                    if (id_getHintAvoidBackgroundClipping == IntPtr.Zero)
                        id_getHintAvoidBackgroundClipping = JNIEnv.GetMethodID (class_ref, "getHintAvoidBackgroundClipping", "()Z");
                    try {

                        return JNIEnv.CallBooleanMethod (Handle, id_getHintAvoidBackgroundClipping);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Boolean hint read back from the Java object; SetHintHideIcon sets it.
            /// </summary>
            public bool HintHideIcon {
                [global::Android.Runtime.Register ("getHintHideIcon", "()Z", "GetGetHintHideIconHandler")]
                get {
                    if (id_getHintHideIcon == IntPtr.Zero)
                        id_getHintHideIcon = JNIEnv.GetMethodID (class_ref, "getHintHideIcon", "()Z");
                    try {

                        return JNIEnv.CallBooleanMethod (Handle, id_getHintHideIcon);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// The timeout hint comes back as a raw int from the Java getter, with no unit
            /// conversion done here.
            /// </summary>
            public int HintScreenTimeout {
                [global::Android.Runtime.Register ("getHintScreenTimeout", "()I", "GetGetHintScreenTimeoutHandler")]
                get {
                    if (id_getHintScreenTimeout == IntPtr.Zero)
                        id_getHintScreenTimeout = JNIEnv.GetMethodID (class_ref, "getHintScreenTimeout", "()I");
                    try {

                        return JNIEnv.CallIntMethod (Handle, id_getHintScreenTimeout);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Boolean hint read through CallBooleanMethod; SetHintShowBackgroundOnly writes it.
            /// </summary>
            public bool HintShowBackgroundOnly {
                [global::Android.Runtime.Register ("getHintShowBackgroundOnly", "()Z", "GetGetHintShowBackgroundOnlyHandler")]
                get {
                    if (id_getHintShowBackgroundOnly == IntPtr.Zero)
                        id_getHintShowBackgroundOnly = JNIEnv.GetMethodID (class_ref, "getHintShowBackgroundOnly", "()Z");
                    try {

                        return JNIEnv.CallBooleanMethod (Handle, id_getHintShowBackgroundOnly);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Reads the pages added through AddPage or AddPages, and cleared by ClearPages.
            /// </summary>
            public global::System.Collections.Generic.IList<global::Android.App.Notification> Pages {
                [global::Android.Runtime.Register ("getPages", "()Ljava/util/List;", "GetGetPagesHandler")]
                get {
                    if (id_getPages == IntPtr.Zero)
                        id_getPages = JNIEnv.GetMethodID (class_ref, "getPages", "()Ljava/util/List;");
                    try {

                        // The Java method returns a java.util.List local reference;
                        // JavaList.FromJniHandle takes ownership of it through TransferLocalRef
                        // and presents it as an IList of Notification.
                        return global::Android.Runtime.JavaList<global::Android.App.Notification>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPages), JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Boolean flag read back from Java; SetStartScrollBottom writes it.
            /// </summary>
            public bool StartScrollBottom {
                [global::Android.Runtime.Register ("getStartScrollBottom", "()Z", "GetGetStartScrollBottomHandler")]
                get {
                    if (id_getStartScrollBottom == IntPtr.Zero)
                        id_getStartScrollBottom = JNIEnv.GetMethodID (class_ref, "getStartScrollBottom", "()Z");
                    try {

                        return JNIEnv.CallBooleanMethod (Handle, id_getStartScrollBottom);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Adds one Notification as a page; the return value is the extender object that the
            /// Java method returns, wrapped for managed code so calls can be chained.
            /// </summary>
            [global::Android.Runtime.Register ("addPage", "(Landroid/app/Notification;)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender AddPage (global::Android.App.Notification p0)
            {
                // The ID is cached separately from the getPages and addPages IDs, because JNI
                // method IDs are specific to a name and signature.
                if (id_addPage_Landroid_app_Notification_ == IntPtr.Zero)
                    id_addPage_Landroid_app_Notification_ = JNIEnv.GetMethodID (class_ref, "addPage", "(Landroid/app/Notification;)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // The page Notification travels as its Java reference inside the single JValue
                    // slot.
                    __args [0] = new JValue (p0);
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_addPage_Landroid_app_Notification_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Adds several pages at once; unlike AddPage, the managed list must first be turned
            /// into a Java list before the call.
            /// </summary>
            [global::Android.Runtime.Register ("addPages", "(Ljava/util/List;)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender AddPages (global::System.Collections.Generic.IList<global::Android.App.Notification> p0)
            {
                if (id_addPages_Ljava_util_List_ == IntPtr.Zero)
                    id_addPages_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "addPages", "(Ljava/util/List;)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                // ToLocalJniHandle yields a java.util.List local reference built from p0; it is
                // created before the try block so the finally block can always release it.
                IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.App.Notification>.ToLocalJniHandle (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // The returned extender reference is adopted by the wrapper, while native_p0
                    // stays owned by this method.
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_addPages_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // The temporary list reference was created here and is not adopted by the
                    // call, so it is deleted even when the call throws; without this, repeated
                    // calls would accumulate local references.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Takes no arguments, so no JValue array is built and the CallObjectMethod overload
            /// without arguments is used.
            /// </summary>
            [global::Android.Runtime.Register ("clearActions", "()Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender ClearActions ()
            {
                if (id_clearActions == IntPtr.Zero)
                    id_clearActions = JNIEnv.GetMethodID (class_ref, "clearActions", "()Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    // The returned extender reference is wrapped and adopted exactly as in the
                    // setters.
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_clearActions), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Clears the pages on the Java side; the Pages getter afterwards reflects whatever
            /// list the Java object then returns.
            /// </summary>
            [global::Android.Runtime.Register ("clearPages", "()Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender ClearPages ()
            {
                if (id_clearPages == IntPtr.Zero)
                    id_clearPages = JNIEnv.GetMethodID (class_ref, "clearPages", "()Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_clearPages), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Calls the Java clone method and wraps the extender object it returns; the returned
            /// wrapper is built from the returned handle, so it follows that Java object, not this
            /// instance's Handle.
            /// </summary>
            [global::Android.Runtime.Register ("clone", "()Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender Clone ()
            {
                if (id_clone == IntPtr.Zero)
                    id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Hands the builder to the Java extend method and wraps the Builder that comes back;
            /// the return type is Builder rather than WearableExtender, unlike the other methods
            /// that take an argument.
            /// </summary>
            [global::Android.Runtime.Register ("extend", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;", "")]
            public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder Extend (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
            {
                if (id_extend_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
                    id_extend_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "extend", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)Lcom/solnetra/support/v4/app/NotificationCompat$Builder;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // The builder goes across as its Java reference, so the Java method works on
                    // the same Java builder object the managed wrapper p0 is bound to.
                    __args [0] = new JValue (p0);
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (JNIEnv.CallObjectMethod (Handle, id_extend_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Stores a background Bitmap on the Java object; the bitmap passes across by its Java
            /// reference and the Background getter reads it back.
            /// </summary>
            [global::Android.Runtime.Register ("setBackground", "(Landroid/graphics/Bitmap;)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender SetBackground (global::Android.Graphics.Bitmap p0)
            {
                if (id_setBackground_Landroid_graphics_Bitmap_ == IntPtr.Zero)
                    id_setBackground_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setBackground", "(Landroid/graphics/Bitmap;)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // Only the Java reference to the bitmap is placed in the argument slot; no
                    // pixel data is marshalled here.
                    __args [0] = new JValue (p0);
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_setBackground_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Each int setter from here on uses the same pattern: cache the ID, put the int in one
            /// JValue, call, and wrap the returned extender.
            /// </summary>
            [global::Android.Runtime.Register ("setContentAction", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender SetContentAction (int p0)
            {
                if (id_setContentAction_I == IntPtr.Zero)
                    id_setContentAction_I = JNIEnv.GetMethodID (class_ref, "setContentAction", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    // An int argument is copied by value into the JValue, so later changes to the
                    // caller's variable have no effect on what Java received.
                    __args [0] = new JValue (p0);
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_setContentAction_I, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Stores the content icon value that the ContentIcon getter returns.
            /// </summary>
            [global::Android.Runtime.Register ("setContentIcon", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender SetContentIcon (int p0)
            {
                if (id_setContentIcon_I == IntPtr.Zero)
                    id_setContentIcon_I = JNIEnv.GetMethodID (class_ref, "setContentIcon", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_setContentIcon_I, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Stores the content icon gravity that ContentIconGravity reads back.
            /// </summary>
            [global::Android.Runtime.Register ("setContentIconGravity", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender SetContentIconGravity (int p0)
            {
                if (id_setContentIconGravity_I == IntPtr.Zero)
                    id_setContentIconGravity_I = JNIEnv.GetMethodID (class_ref, "setContentIconGravity", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_setContentIconGravity_I, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// A bool argument is packed by the JValue(bool) constructor to match the Z in the Java
            /// signature.
            /// </summary>
            [global::Android.Runtime.Register ("setContentIntentAvailableOffline", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender SetContentIntentAvailableOffline (bool p0)
            {
                if (id_setContentIntentAvailableOffline_Z == IntPtr.Zero)
                    id_setContentIntentAvailableOffline_Z = JNIEnv.GetMethodID (class_ref, "setContentIntentAvailableOffline", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_setContentIntentAvailableOffline_Z, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Stores the custom content height that CustomContentHeight returns.
            /// </summary>
            [global::Android.Runtime.Register ("setCustomContentHeight", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender SetCustomContentHeight (int p0)
            {
                if (id_setCustomContentHeight_I == IntPtr.Zero)
                    id_setCustomContentHeight_I = JNIEnv.GetMethodID (class_ref, "setCustomContentHeight", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_setCustomContentHeight_I, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Stores the size preset that CustomSizePreset returns.
            /// </summary>
            [global::Android.Runtime.Register ("setCustomSizePreset", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender SetCustomSizePreset (int p0)
            {
                if (id_setCustomSizePreset_I == IntPtr.Zero)
                    id_setCustomSizePreset_I = JNIEnv.GetMethodID (class_ref, "setCustomSizePreset", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_setCustomSizePreset_I, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// The PendingIntent passes by its Java reference, the same way the Notification
            /// arguments do, and DisplayIntent reads it back.
            /// </summary>
            [global::Android.Runtime.Register ("setDisplayIntent", "(Landroid/app/PendingIntent;)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender SetDisplayIntent (global::Android.App.PendingIntent p0)
            {
                if (id_setDisplayIntent_Landroid_app_PendingIntent_ == IntPtr.Zero)
                    id_setDisplayIntent_Landroid_app_PendingIntent_ = JNIEnv.GetMethodID (class_ref, "setDisplayIntent", "(Landroid/app/PendingIntent;)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_setDisplayIntent_Landroid_app_PendingIntent_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Stores the gravity setting that the Gravity property reads.
            /// </summary>
            [global::Android.Runtime.Register ("setGravity", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender SetGravity (int p0)
            {
                if (id_setGravity_I == IntPtr.Zero)
                    id_setGravity_I = JNIEnv.GetMethodID (class_ref, "setGravity", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_setGravity_I, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Boolean hint setter; HintAvoidBackgroundClipping reads the stored value back.
            /// </summary>
            [global::Android.Runtime.Register ("setHintAvoidBackgroundClipping", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender SetHintAvoidBackgroundClipping (bool p0)
            {
                if (id_setHintAvoidBackgroundClipping_Z == IntPtr.Zero)
                    id_setHintAvoidBackgroundClipping_Z = JNIEnv.GetMethodID (class_ref, "setHintAvoidBackgroundClipping", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_setHintAvoidBackgroundClipping_Z, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Boolean hint setter paired with the HintHideIcon getter.
            /// </summary>
            [global::Android.Runtime.Register ("setHintHideIcon", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender SetHintHideIcon (bool p0)
            {
                if (id_setHintHideIcon_Z == IntPtr.Zero)
                    id_setHintHideIcon_Z = JNIEnv.GetMethodID (class_ref, "setHintHideIcon", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_setHintHideIcon_Z, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// The timeout value is passed to Java unchanged, with no range check or conversion in
            /// managed code.
            /// </summary>
            [global::Android.Runtime.Register ("setHintScreenTimeout", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender SetHintScreenTimeout (int p0)
            {
                if (id_setHintScreenTimeout_I == IntPtr.Zero)
                    id_setHintScreenTimeout_I = JNIEnv.GetMethodID (class_ref, "setHintScreenTimeout", "(I)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_setHintScreenTimeout_I, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Boolean hint setter paired with HintShowBackgroundOnly.
            /// </summary>
            [global::Android.Runtime.Register ("setHintShowBackgroundOnly", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender SetHintShowBackgroundOnly (bool p0)
            {
                if (id_setHintShowBackgroundOnly_Z == IntPtr.Zero)
                    id_setHintShowBackgroundOnly_Z = JNIEnv.GetMethodID (class_ref, "setHintShowBackgroundOnly", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_setHintShowBackgroundOnly_Z, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Boolean setter paired with StartScrollBottom; like every setter here it returns the
            /// wrapped extender from the Java result so calls can be chained.
            /// </summary>
            [global::Android.Runtime.Register ("setStartScrollBottom", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;", "")]
            public unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender SetStartScrollBottom (bool p0)
            {
                if (id_setStartScrollBottom_Z == IntPtr.Zero)
                    id_setStartScrollBottom_Z = JNIEnv.GetMethodID (class_ref, "setStartScrollBottom", "(Z)Lcom/solnetra/support/v4/app/NotificationCompat$WearableExtender;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    return global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.WearableExtender> (JNIEnv.CallObjectMethod (Handle, id_setStartScrollBottom_Z, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

        }
    }
}
