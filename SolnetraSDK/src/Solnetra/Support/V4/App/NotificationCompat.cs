/*
 * Exposes a Java notification helper class and its nested style classes to C# through JNI, along
 * with the Java constants for categories, extra keys, flags, priorities and visibility. Each call
 * follows one path: the Java class reference and the method ID are looked up once and cached in
 * static fields, then arguments are packed into a stack-allocated JValue array. The JNI result is
 * then turned back into a string, bool, int or wrapper object. Style and BigPictureStyle can be
 * subclassed in C#; the connector methods let Java reach managed overrides, and ThresholdType
 * decides between virtual and nonvirtual Java calls.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Solnetra.Support.V4.App {
	[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat", DoNotGenerateAcw=true)]
	public partial class NotificationCompat : Java.Lang.Object {

		/// <summary>
		/// Each Register attribute ties a constant to the Java field of the same upper-case name;
		/// the category constants are strings, so a value from GetCategory must be compared against
		/// them by string equality.
		/// </summary>
		[Register ("CATEGORY_ALARM")]
		public const string CategoryAlarm = "alarm";
		[Register ("CATEGORY_CALL")]
		public const string CategoryCall = "call";
		[Register ("CATEGORY_EMAIL")]
		public const string CategoryEmail = "email";
		[Register ("CATEGORY_ERROR")]
		public const string CategoryError = "err";
		[Register ("CATEGORY_EVENT")]
		public const string CategoryEvent = "event";
		[Register ("CATEGORY_MESSAGE")]
		public const string CategoryMessage = "msg";
		[Register ("CATEGORY_PROGRESS")]
		public const string CategoryProgress = "progress";
		[Register ("CATEGORY_PROMO")]
		public const string CategoryPromo = "promo";
		[Register ("CATEGORY_RECOMMENDATION")]
		public const string CategoryRecommendation = "recommendation";
		[Register ("CATEGORY_SERVICE")]
		public const string CategoryService = "service";
		[Register ("CATEGORY_SOCIAL")]
		public const string CategorySocial = "social";
		[Register ("CATEGORY_STATUS")]
		public const string CategoryStatus = "status";
		[Register ("CATEGORY_SYSTEM")]
		public const string CategorySystem = "sys";
		[Register ("CATEGORY_TRANSPORT")]
		public const string CategoryTransport = "transport";
		[Register ("COLOR_DEFAULT")]
		public const int ColorDefault = 0;
		/// <summary>
		/// DefaultAll is -1, which in two's complement has every bit set, so it covers DefaultSound
		/// 1, DefaultVibrate 2 and DefaultLights 4 at once; those three are separate bits and can
		/// also be combined singly, e.g. 1 | 2 = 3 for sound plus vibration.
		/// </summary>
		[Register ("DEFAULT_ALL")]
		public const int DefaultAll = -1;
		[Register ("DEFAULT_LIGHTS")]
		public const int DefaultLights = 4;
		[Register ("DEFAULT_SOUND")]
		public const int DefaultSound = 1;
		[Register ("DEFAULT_VIBRATE")]
		public const int DefaultVibrate = 2;
		/// <summary>
		/// Extra keys are strings beginning with android.; ExtraLargeIcon and ExtraLargeIconBig,
		/// like ExtraTitle and ExtraTitleBig, differ only by the .big suffix, so dropping the
		/// suffix silently selects the other key.
		/// </summary>
		[Register ("EXTRA_BACKGROUND_IMAGE_URI")]
		public const string ExtraBackgroundImageUri = "android.backgroundImageUri";
		[Register ("EXTRA_BIG_TEXT")]
		public const string ExtraBigText = "android.bigText";
		[Register ("EXTRA_COMPACT_ACTIONS")]
		public const string ExtraCompactActions = "android.compactActions";
		[Register ("EXTRA_INFO_TEXT")]
		public const string ExtraInfoText = "android.infoText";
		[Register ("EXTRA_LARGE_ICON")]
		public const string ExtraLargeIcon = "android.largeIcon";
		[Register ("EXTRA_LARGE_ICON_BIG")]
		public const string ExtraLargeIconBig = "android.largeIcon.big";
		[Register ("EXTRA_MEDIA_SESSION")]
		public const string ExtraMediaSession = "android.mediaSession";
		[Register ("EXTRA_PEOPLE")]
		public const string ExtraPeople = "android.people";
		[Register ("EXTRA_PICTURE")]
		public const string ExtraPicture = "android.picture";
		[Register ("EXTRA_PROGRESS")]
		public const string ExtraProgress = "android.progress";
		[Register ("EXTRA_PROGRESS_INDETERMINATE")]
		public const string ExtraProgressIndeterminate = "android.progressIndeterminate";
		[Register ("EXTRA_PROGRESS_MAX")]
		public const string ExtraProgressMax = "android.progressMax";
		[Register ("EXTRA_SHOW_CHRONOMETER")]
		public const string ExtraShowChronometer = "android.showChronometer";
		[Register ("EXTRA_SHOW_WHEN")]
		public const string ExtraShowWhen = "android.showWhen";
		[Register ("EXTRA_SMALL_ICON")]
		public const string ExtraSmallIcon = "android.icon";
		[Register ("EXTRA_SUB_TEXT")]
		public const string ExtraSubText = "android.subText";
		[Register ("EXTRA_SUMMARY_TEXT")]
		public const string ExtraSummaryText = "android.summaryText";
		[Register ("EXTRA_TEMPLATE")]
		public const string ExtraTemplate = "android.template";
		[Register ("EXTRA_TEXT")]
		public const string ExtraText = "android.text";
		[Register ("EXTRA_TEXT_LINES")]
		public const string ExtraTextLines = "android.textLines";
		[Register ("EXTRA_TITLE")]
		public const string ExtraTitle = "android.title";
		[Register ("EXTRA_TITLE_BIG")]
		public const string ExtraTitleBig = "android.title.big";
		/// <summary>
		/// Each flag is a distinct power of two from 1 to 512, so flags combine with bitwise OR and
		/// are tested with AND; for example FlagAutoCancel | FlagOnlyAlertOnce is 16 | 8 = 24, and
		/// 24 &amp; FlagNoClear (32) is 0. The list is alphabetical, not ordered by bit value.
		/// </summary>
		[Register ("FLAG_AUTO_CANCEL")]
		public const int FlagAutoCancel = 16;
		[Register ("FLAG_FOREGROUND_SERVICE")]
		public const int FlagForegroundService = 64;
		[Register ("FLAG_GROUP_SUMMARY")]
		public const int FlagGroupSummary = 512;
		[Register ("FLAG_HIGH_PRIORITY")]
		public const int FlagHighPriority = 128;
		[Register ("FLAG_INSISTENT")]
		public const int FlagInsistent = 4;
		[Register ("FLAG_LOCAL_ONLY")]
		public const int FlagLocalOnly = 256;
		[Register ("FLAG_NO_CLEAR")]
		public const int FlagNoClear = 32;
		[Register ("FLAG_ONGOING_EVENT")]
		public const int FlagOngoingEvent = 2;
		[Register ("FLAG_ONLY_ALERT_ONCE")]
		public const int FlagOnlyAlertOnce = 8;
		[Register ("FLAG_SHOW_LIGHTS")]
		public const int FlagShowLights = 1;
		/// <summary>
		/// Priorities form an ordered range from PriorityMin -2 to PriorityMax 2 with
		/// PriorityDefault 0 in the middle, so they can be compared numerically.
		/// </summary>
		[Register ("PRIORITY_DEFAULT")]
		public const int PriorityDefault = 0;
		[Register ("PRIORITY_HIGH")]
		public const int PriorityHigh = 1;
		[Register ("PRIORITY_LOW")]
		public const int PriorityLow = -1;
		[Register ("PRIORITY_MAX")]
		public const int PriorityMax = 2;
		[Register ("PRIORITY_MIN")]
		public const int PriorityMin = -2;
		[Register ("STREAM_DEFAULT")]
		public const int StreamDefault = -1;
		/// <summary>
		/// Visibility values run from VisibilitySecret -1 through VisibilityPrivate 0 to
		/// VisibilityPublic 1, so an int left at zero matches VisibilityPrivate.
		/// </summary>
		[Register ("VISIBILITY_PRIVATE")]
		public const int VisibilityPrivate = 0;
		[Register ("VISIBILITY_PUBLIC")]
		public const int VisibilityPublic = 1;
		[Register ("VISIBILITY_SECRET")]
		public const int VisibilitySecret = -1;

		/// <summary>
		/// Holds the Java class handle once class_ref has looked it up; as a static field it starts
		/// at IntPtr.Zero.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass fills java_class_handle through the ref argument on the first call and
		/// returns the cached handle afterwards, so every member can read class_ref without
		/// repeating the class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds; each nested class overrides both so dispatch checks
		/// compare against its own type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NotificationCompat); }
		}

		/// <summary>
		/// Wraps an existing Java object; the transfer argument states whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected NotificationCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up on first use of the public
		/// constructor and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// MethodBuilder.Create : Xamarin.Android.Binder.MethodDeclaration
		[Register (".ctor", "()V", "")]
		public NotificationCompat()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this wrapper, so creating
			// a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;
	
			try {
				// For a C# subclass the Java instance is created from the managed type with its
				// own JNI signature, so the Java object belongs to the subclass's peer type and
				// overridden methods can be reached from Java; the cached id_ctor applies only to
				// this exact class.
				if (GetType () != typeof (NotificationCompat)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
	
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and returns a local reference that
				// SetHandle takes over via TransferLocalRef; FinishCreateInstance then runs the
				// Java constructor on that handle, so Handle is already set when the Java
				// constructor body executes.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Static method IDs like this one start at zero and are filled on the first call of the
		/// matching wrapper, then reused for every later call.
		/// </summary>
		static IntPtr id_getActionCount_Landroid_app_Notification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat']/method[@name='getActionCount' and count(parameter)=1 and parameter[1][@type='android.app.Notification']]"
		[Register ("getActionCount", "(Landroid/app/Notification;)I", "")]
		public static unsafe int GetActionCount (global::Android.App.Notification p0)
		{
			if (id_getActionCount_Landroid_app_Notification_ == IntPtr.Zero)
				id_getActionCount_Landroid_app_Notification_ = JNIEnv.GetStaticMethodID (class_ref, "getActionCount", "(Landroid/app/Notification;)I");
			try {
				// One JValue slot on the stack carries the notification argument; the array lives
				// only for this call, which is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Java int result passes straight through with no conversion.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_getActionCount_Landroid_app_Notification_, __args);
			} finally {
			}
		}

		static IntPtr id_getCategory_Landroid_app_Notification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat']/method[@name='getCategory' and count(parameter)=1 and parameter[1][@type='android.app.Notification']]"
		[Register ("getCategory", "(Landroid/app/Notification;)Ljava/lang/String;", "")]
		public static unsafe string GetCategory (global::Android.App.Notification p0)
		{
			if (id_getCategory_Landroid_app_Notification_ == IntPtr.Zero)
				id_getCategory_Landroid_app_Notification_ = JNIEnv.GetStaticMethodID (class_ref, "getCategory", "(Landroid/app/Notification;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// CallStaticObjectMethod returns a local reference to a Java string;
				// JNIEnv.GetString converts it to a C# string and, with TransferLocalRef, releases
				// that local reference.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCategory_Landroid_app_Notification_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_getExtras_Landroid_app_Notification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat']/method[@name='getExtras' and count(parameter)=1 and parameter[1][@type='android.app.Notification']]"
		[Register ("getExtras", "(Landroid/app/Notification;)Landroid/os/Bundle;", "")]
		public static unsafe global::Android.OS.Bundle GetExtras (global::Android.App.Notification p0)
		{
			if (id_getExtras_Landroid_app_Notification_ == IntPtr.Zero)
				id_getExtras_Landroid_app_Notification_ = JNIEnv.GetStaticMethodID (class_ref, "getExtras", "(Landroid/app/Notification;)Landroid/os/Bundle;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// GetObject returns a managed Bundle wrapper for the returned reference and takes
				// over the local reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getExtras_Landroid_app_Notification_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_getGroup_Landroid_app_Notification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat']/method[@name='getGroup' and count(parameter)=1 and parameter[1][@type='android.app.Notification']]"
		[Register ("getGroup", "(Landroid/app/Notification;)Ljava/lang/String;", "")]
		public static unsafe string GetGroup (global::Android.App.Notification p0)
		{
			if (id_getGroup_Landroid_app_Notification_ == IntPtr.Zero)
				id_getGroup_Landroid_app_Notification_ = JNIEnv.GetStaticMethodID (class_ref, "getGroup", "(Landroid/app/Notification;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same conversion as GetCategory: the Java string's local reference is converted
				// and then released.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getGroup_Landroid_app_Notification_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Each static helper passes the notification as the single argument to a static Java
		/// method on class_ref, so no NotificationCompat instance is needed.
		/// </summary>
		static IntPtr id_getLocalOnly_Landroid_app_Notification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat']/method[@name='getLocalOnly' and count(parameter)=1 and parameter[1][@type='android.app.Notification']]"
		[Register ("getLocalOnly", "(Landroid/app/Notification;)Z", "")]
		public static unsafe bool GetLocalOnly (global::Android.App.Notification p0)
		{
			if (id_getLocalOnly_Landroid_app_Notification_ == IntPtr.Zero)
				id_getLocalOnly_Landroid_app_Notification_ = JNIEnv.GetStaticMethodID (class_ref, "getLocalOnly", "(Landroid/app/Notification;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// CallStaticBooleanMethod maps the JNI boolean result to a C# bool.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_getLocalOnly_Landroid_app_Notification_, __args);
			} finally {
			}
		}

		static IntPtr id_getSortKey_Landroid_app_Notification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat']/method[@name='getSortKey' and count(parameter)=1 and parameter[1][@type='android.app.Notification']]"
		[Register ("getSortKey", "(Landroid/app/Notification;)Ljava/lang/String;", "")]
		public static unsafe string GetSortKey (global::Android.App.Notification p0)
		{
			if (id_getSortKey_Landroid_app_Notification_ == IntPtr.Zero)
				id_getSortKey_Landroid_app_Notification_ = JNIEnv.GetStaticMethodID (class_ref, "getSortKey", "(Landroid/app/Notification;)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSortKey_Landroid_app_Notification_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_isGroupSummary_Landroid_app_Notification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat']/method[@name='isGroupSummary' and count(parameter)=1 and parameter[1][@type='android.app.Notification']]"
		[Register ("isGroupSummary", "(Landroid/app/Notification;)Z", "")]
		public static unsafe bool IsGroupSummary (global::Android.App.Notification p0)
		{
			if (id_isGroupSummary_Landroid_app_Notification_ == IntPtr.Zero)
				id_isGroupSummary_Landroid_app_Notification_ = JNIEnv.GetStaticMethodID (class_ref, "isGroupSummary", "(Landroid/app/Notification;)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isGroupSummary_Landroid_app_Notification_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Abstract base for notification styles; when a C# class derives from it, Java calls to
		/// build and setBuilder on that object's peer reach the managed overrides through the
		/// connector methods below.
		/// </summary>
		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$Style", DoNotGenerateAcw=true)]
		public abstract class Style : global::Java.Lang.Object {

			/// <summary>
			/// Style keeps its own class cache, separate from the outer class, because it binds a
			/// different Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$Style", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Style); }
			}

			protected Style (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Style keeps its own constructor ID; the outer class's id_ctor belongs to a different
			/// Java class.
			/// </summary>
			static IntPtr id_ctor;
			// MethodBuilder.Create : Xamarin.Android.Binder.MethodDeclaration
			[Register (".ctor", "()V", "")]
			public Style()
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
		
				try {
					// Same subclass check as the outer constructor; any C# class deriving from
					// Style takes this branch because its type differs from Style.
					if (GetType () != typeof (Style)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
		
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
		
			/// <summary>
			/// Delegate handed to Java for the build callback; GetBuildHandler creates it once and
			/// keeps it in this static field, so the same delegate is returned on every request.
			/// </summary>
			static Delegate cb_build;
			#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute on Build; it is consulted when Java's
			/// native build method is bound for a C# subclass, and JNINativeWrapper.CreateDelegate
			/// wraps n_Build for native invocation.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry point Java reaches when build runs on a managed subclass's peer: jnienv is the
			/// JNI environment and native__this the Java object being called.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the reference belongs to the JNI call frame; the lookup
				// only finds the managed peer and takes no ownership.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Style __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Style> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual Build, so a C# override runs; its result goes back to Java as
				// a new local JNI handle.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
			#pragma warning restore 0169
			
			/// <summary>
			/// Cached ID for the virtual build call only; the nonvirtual branch below looks its ID
			/// up afresh on each call.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Style']/method[@name='build' and count(parameter)=0]"
			
			[Register ("build", "()Landroid/app/Notification;", "GetBuildHandler")]
			public virtual unsafe global::Android.App.Notification Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Landroid/app/Notification;");
				try {
					// Dispatch traced: for a plain BigPictureStyle instance GetType() equals
					// ThresholdType, so a normal virtual call is made. For class MyStyle : Style
					// whose Build override calls base.Build(), GetType() is MyStyle, so the call
					// goes nonvirtually to ThresholdClass; a virtual call there would reach the
					// Java peer, come back through n_Build into MyStyle.Build, and recurse without
					// end.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.App.Notification> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Landroid/app/Notification;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			/// <summary>
			/// Callback delegate for setBuilder, created and cached the same way as cb_build.
			/// </summary>
			static Delegate cb_setBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			#pragma warning disable 0169
			static Delegate GetSetBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler ()
			{
				if (cb_setBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == null)
					cb_setBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_);
				return cb_setBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			}

			/// <summary>
			/// Java-to-managed entry for setBuilder: the style and the builder are both looked up
			/// as managed wrappers without taking over either reference, then the possibly
			/// overridden SetBuilder runs.
			/// </summary>
			static void n_SetBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Style __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Style> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0 = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetBuilder (p0);
			}
			#pragma warning restore 0169

			static IntPtr id_setBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.Style']/method[@name='setBuilder' and count(parameter)=1 and parameter[1][@type='com.solnetra.support.v4.app.NotificationCompat.Builder']]"

			[Register ("setBuilder", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V", "GetSetBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_Handler")]
			public virtual unsafe void SetBuilder (global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
			{
				if (id_setBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
					id_setBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "setBuilder", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The argument array is filled before the branch because both the virtual and
					// the nonvirtual call pass it; the branch follows the same rule as Build.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBuilder_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBuilder", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V"), __args);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("com/solnetra/support/v4/app/NotificationCompat$BigPictureStyle", DoNotGenerateAcw=true)]
		public partial class BigPictureStyle : global::Com.Solnetra.Support.V4.App.NotificationCompat.Style {

			/// <summary>
			/// These hide Style's fields of the same name, so inside BigPictureStyle class_ref
			/// resolves the BigPictureStyle Java class while Style's own members keep using the
			/// Style class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solnetra/support/v4/app/NotificationCompat$BigPictureStyle", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Because of this override, an exact BigPictureStyle instance makes virtual calls in
			/// Build and SetBuilder, since GetType() equals typeof(BigPictureStyle); a C# subclass
			/// of BigPictureStyle takes the nonvirtual path against this class instead.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (BigPictureStyle); }
			}

			protected BigPictureStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor IDs are cached per class because a JNI method ID is looked up on, and
			/// belongs to, one specific class.
			/// </summary>
			static IntPtr id_ctor;
			// MethodBuilder.Create : Xamarin.Android.Binder.MethodDeclaration
			[Register (".ctor", "()V", "")]
			public BigPictureStyle()
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
		
				try {
					if (GetType () != typeof (BigPictureStyle)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
		
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}
			
			/// <summary>
			/// Method ID for the Java constructor taking a Builder, cached apart from the
			/// no-argument one because the signatures differ.
			/// </summary>
			static IntPtr id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_;
			// MethodBuilder.Create : Xamarin.Android.Binder.MethodDeclaration
			[Register (".ctor", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V", "")]
			public unsafe BigPictureStyle(global::Com.Solnetra.Support.V4.App.NotificationCompat.Builder p0)
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
		
				try {
					// The builder argument is packed before the subclass check because both
					// creation paths pass the same array to the Java constructor.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					if (GetType () != typeof (BigPictureStyle)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V", __args);
						return;
					}
		
					if (id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ == IntPtr.Zero)
						id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/solnetra/support/v4/app/NotificationCompat$Builder;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_solnetra_support_v4_app_NotificationCompat_Builder_, __args);
				} finally {
				}
			}
			
			static Delegate cb_bigLargeIcon_Landroid_graphics_Bitmap_;
			#pragma warning disable 0169
			/// <summary>
			/// Lazily builds and caches the bigLargeIcon callback delegate, as GetBuildHandler does
			/// for build.
			/// </summary>
			static Delegate GetBigLargeIcon_Landroid_graphics_Bitmap_Handler ()
			{
				if (cb_bigLargeIcon_Landroid_graphics_Bitmap_ == null)
					cb_bigLargeIcon_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BigLargeIcon_Landroid_graphics_Bitmap_);
				return cb_bigLargeIcon_Landroid_graphics_Bitmap_;
			}

			/// <summary>
			/// Java entry for bigLargeIcon on a managed subclass: the bitmap is looked up as a
			/// managed wrapper without taking over its reference, then the possibly overridden
			/// BigLargeIcon runs.
			/// </summary>
			static IntPtr n_BigLargeIcon_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The style the override returns is sent back to Java as a local handle, matching
				// the Java signature's BigPictureStyle return type.
				global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __ret = __this.BigLargeIcon (p0);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
			#pragma warning restore 0169

			static IntPtr id_bigLargeIcon_Landroid_graphics_Bitmap_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.support.v4.app']/class[@name='NotificationCompat.BigPictureStyle']/method[@name='bigLargeIcon' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
			
			[Register ("bigLargeIcon", "(Landroid/graphics/Bitmap;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;", "GetBigLargeIcon_Landroid_graphics_Bitmap_Handler")]
			public virtual unsafe global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle BigLargeIcon (global::Android.Graphics.Bitmap p0)
			{
				if (id_bigLargeIcon_Landroid_graphics_Bitmap_ == IntPtr.Zero)
					id_bigLargeIcon_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "bigLargeIcon", "(Landroid/graphics/Bitmap;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle __ret;
					// Same virtual or nonvirtual choice as Style.Build, and either branch wraps
					// the returned Java style through GetObject with TransferLocalRef.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (JNIEnv.CallObjectMethod  (Handle, id_bigLargeIcon_Landroid_graphics_Bitmap_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Support.V4.App.NotificationCompat.BigPictureStyle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bigLargeIcon", "(Landroid/graphics/Bitmap;)Lcom/solnetra/support/v4/app/NotificationCompat$BigPictureStyle;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}
			
			static Delegate cb_bigPicture_Landroid_graphics_Bitmap_;
			#pragma warning disable 0169
			/// <summary>
			/// Caches the bigPicture callback delegate on first request, like the other handler
			/// getters.
			/// </summary>
			static Delegate GetBigPicture_Landroid_graphics_Bitmap_Handler ()
			{
				if (cb_bigPicture_Landroid_graphics_Bitmap_ == null)
					cb_bigPicture_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BigPicture_Landroid_graphics_Bitmap_);
				return cb_bigPicture_Landroid_graphics_Bitmap_;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Further static caches for bigPicture, setBigContentTitle and setSummaryText; as
			/// static fields they start at IntPtr.Zero or null.
			/// </summary>
			static IntPtr id_bigPicture_Landroid_graphics_Bitmap_;
			static Delegate cb_setBigContentTitle_Ljava_lang_CharSequence_;
			static IntPtr id_setBigContentTitle_Ljava_lang_CharSequence_;
			static IntPtr id_setSummaryText_Ljava_lang_CharSequence_;
		}
	}
}
