/*
 * Binds a Java interface with one void method taking a beacon and a notifier; each Register
 * attribute names the Java type or method, its JNI signature and the invoker class that wraps Java
 * instances.
 */
using Android.Runtime;

namespace Com.Belderel.Ibeacon.Client {
	[Register ("com/belderel/ibeacon/client/IBeaconDataFactory", "", "Com.Belderel.Ibeacon.Client.IBeaconDataFactoryInvoker")]
	public interface IBeaconDataFactory : IJavaObject {
		
		[Register ("requestIBeaconData", "(Lcom/belderel/ibeacon/IBeacon;Lcom/belderel/ibeacon/IBeaconDataNotifier;)V", "GetRequestIBeaconData_Lcom_belderel_ibeacon_IBeacon_Lcom_belderel_ibeacon_IBeaconDataNotifier_Handler:Com.Belderel.Ibeacon.Client.IBeaconDataFactoryInvoker, SolnetraSDK")]
		void RequestIBeaconData (Com.Belderel.Ibeacon.IBeacon p0, IBeaconDataNotifier p1);
	}
}
