using System;
using Android.Runtime;

namespace Com.Seldevel.Android.Push.Request {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.seldevel.android.push.request']/interface[@name='PushRequestListener']"
	[Register ("com/seldevel/android/push/request/PushRequestListener", "", "Com.Seldevel.Android.Push.Request.IPushRequestListenerInvoker")]
	public interface IPushRequestListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push.request']/interface[@name='PushRequestListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler:Com.Seldevel.Android.Push.Request.IPushRequestListenerInvoker, SolnetraSDK")]
		void OnError (Java.Lang.Exception p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seldevel.android.push.request']/interface[@name='PushRequestListener']/method[@name='onRequestFinished' and count(parameter)=1 and parameter[1][@type='com.seldevel.android.push.request.PushRequest']]"
		[Register ("onRequestFinished", "(Lcom/seldevel/android/push/request/PushRequest;)V", "GetOnRequestFinished_Lcom_seldevel_android_push_request_PushRequest_Handler:Com.Seldevel.Android.Push.Request.IPushRequestListenerInvoker, SolnetraSDK")]
		void OnRequestFinished (PushRequest p0);
	}
}
