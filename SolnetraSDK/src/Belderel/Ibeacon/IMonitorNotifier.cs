/*
 * Binds a Java callback interface, registered under the Java name MonitorNotifier. Java calls its
 * three void methods with a region: one also passes an int state, and the other two signal entry
 * and exit.
 */
using Android.Runtime;

namespace Com.Belderel.Ibeacon {
	[Register ("com/belderel/ibeacon/MonitorNotifier", "", "Com.Belderel.Ibeacon.IMonitorNotifierInvoker")]
	public interface IMonitorNotifier : IJavaObject {
		[Register ("didDetermineStateForRegion", "(ILcom/belderel/ibeacon/Region;)V", "GetDidDetermineStateForRegion_ILcom_belderel_ibeacon_Region_Handler:Com.Belderel.Ibeacon.IMonitorNotifierInvoker, SolnetraSDK")]
		void DidDetermineStateForRegion (int p0, Region p1);

		[Register ("didEnterRegion", "(Lcom/belderel/ibeacon/Region;)V", "GetDidEnterRegion_Lcom_belderel_ibeacon_Region_Handler:Com.Belderel.Ibeacon.IMonitorNotifierInvoker, SolnetraSDK")]
		void DidEnterRegion (Region p0);

		[Register ("didExitRegion", "(Lcom/belderel/ibeacon/Region;)V", "GetDidExitRegion_Lcom_belderel_ibeacon_Region_Handler:Com.Belderel.Ibeacon.IMonitorNotifierInvoker, SolnetraSDK")]
		void DidExitRegion (Region p0);
	}
}
