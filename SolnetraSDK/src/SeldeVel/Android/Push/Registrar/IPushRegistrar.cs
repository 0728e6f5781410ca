/*
 * Binds a Java interface with three void methods, each taking an Android Context: one checks the
 * device, and the other two are named for registering and unregistering.
 */
using Android.Runtime;

namespace Com.Seldevel.Android.Push.Registrar {
	[Register ("com/seldevel/android/push/registrar/PushRegistrar", "", "Com.Seldevel.Android.Push.Registrar.IPushRegistrarInvoker")]
	public interface IPushRegistrar : IJavaObject {
		
		[Register ("checkDevice", "(Landroid/content/Context;)V", "GetCheckDevice_Landroid_content_Context_Handler:Com.Seldevel.Android.Push.Registrar.IPushRegistrarInvoker, SolnetraSDK")]
		void CheckDevice (global::Android.Content.Context p0);

		/// <summary>
		/// The JNI signature passes the Context as an android.content.Context reference.
		/// </summary>
		[Register ("registerPW", "(Landroid/content/Context;)V", "GetRegisterPW_Landroid_content_Context_Handler:Com.Seldevel.Android.Push.Registrar.IPushRegistrarInvoker, SolnetraSDK")]
		void RegisterPW (global::Android.Content.Context p0);

		[Register ("unregisterPW", "(Landroid/content/Context;)V", "GetUnregisterPW_Landroid_content_Context_Handler:Com.Seldevel.Android.Push.Registrar.IPushRegistrarInvoker, SolnetraSDK")]
		void UnregisterPW (global::Android.Content.Context p0);
	}
}
