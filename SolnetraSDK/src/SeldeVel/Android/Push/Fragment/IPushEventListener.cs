/*
 * Binds a Java listener interface with five void callbacks, each taking one string. They cover
 * message receipt and the success or error of registration and unregistration. The Register
 * connector strings name static handler getters on the invoker class, which the runtime uses to
 * route Java calls to a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Seldevel.Android.Push.Fragment {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.seldevel.android.push.fragment']/interface[@name='PushEventListener']"
	[Register ("com/seldevel/android/push/fragment/PushEventListener", "", "Com.Seldevel.Android.Push.Fragment.IPushEventListenerInvoker")]
	public interface IPushEventListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push.fragment']/interface[@name='PushEventListener']/method[@name='doOnMessageReceive' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("doOnMessageReceive", "(Ljava/lang/String;)V", "GetDoOnMessageReceive_Ljava_lang_String_Handler:Com.Seldevel.Android.Push.Fragment.IPushEventListenerInvoker, SolnetraSDK")]
		void DoOnMessageReceive (string p0);

		/// <summary>
		/// Success and error arrive as separate callbacks, so an implementation must provide both;
		/// the binding itself does not say what the string holds in either case.
		/// </summary>
		[Register ("doOnRegistered", "(Ljava/lang/String;)V", "GetDoOnRegistered_Ljava_lang_String_Handler:Com.Seldevel.Android.Push.Fragment.IPushEventListenerInvoker, SolnetraSDK")]
		void DoOnRegistered (string p0);

		[Register ("doOnRegisteredError", "(Ljava/lang/String;)V", "GetDoOnRegisteredError_Ljava_lang_String_Handler:Com.Seldevel.Android.Push.Fragment.IPushEventListenerInvoker, SolnetraSDK")]
		void DoOnRegisteredError (string p0);

		[Register ("doOnUnregistered", "(Ljava/lang/String;)V", "GetDoOnUnregistered_Ljava_lang_String_Handler:Com.Seldevel.Android.Push.Fragment.IPushEventListenerInvoker, SolnetraSDK")]
		void DoOnUnregistered (string p0);

		[Register ("doOnUnregisteredError", "(Ljava/lang/String;)V", "GetDoOnUnregisteredError_Ljava_lang_String_Handler:Com.Seldevel.Android.Push.Fragment.IPushEventListenerInvoker, SolnetraSDK")]
		void DoOnUnregisteredError (string p0);
	}
}
