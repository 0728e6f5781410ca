/*
 * Binds a Java callback with three void methods: one takes no arguments, one takes a Java
 * exception, and one takes a java.util.Map that the binding exposes as a string-to-string
 * dictionary.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System.Collections.Generic;

namespace SeldeVel.Push {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.seldevel.android.push']/interface[@name='SendPushTagsCallBack']"
	[Register ("com/seldevel/android/push/SendPushTagsCallBack", "", "SeldeVel.Push.ISendPushTagsCallBackInvoker")]
	public interface ISendPushTagsCallBack : IJavaObject {
		[Register ("onSentTagsError", "(Ljava/lang/Exception;)V", "GetOnSentTagsError_Ljava_lang_Exception_Handler:SeldeVel.Push.ISendPushTagsCallBackInvoker, SolnetraSDK")]
		void OnSentTagsError (Java.Lang.Exception p0);
		/// <summary>
		/// The string key and value types come from the binding; the JNI signature itself only
		/// names java.util.Map.
		/// </summary>
		[Register ("onSentTagsSuccess", "(Ljava/util/Map;)V", "GetOnSentTagsSuccess_Ljava_util_Map_Handler:SeldeVel.Push.ISendPushTagsCallBackInvoker, SolnetraSDK")]
		void OnSentTagsSuccess (IDictionary<string, string> p0);
		[Register ("taskStarted", "()V", "GetTaskStartedHandler:SeldeVel.Push.ISendPushTagsCallBackInvoker, SolnetraSDK")]
		void TaskStarted ();
	}

}
