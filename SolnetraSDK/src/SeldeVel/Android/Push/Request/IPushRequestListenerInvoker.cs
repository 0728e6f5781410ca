/*
 * Wraps a raw JNI handle as an IPushRequestListener by passing it and its ownership transfer to
 * Java.Lang.Object.GetObject.
 */
using System;
using Android.Runtime;
using Com.Seldevel.Android.Push.Request;

namespace Com.Seldevel.Android.Push.Request
{
	internal partial class IPushRequestListenerInvoker
	{
		public static IPushRequestListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IPushRequestListener> (handle, transfer);
		}
	}
}
