/*
 * Binds a Java callback that receives a java.util.Collection of beacons and a region; the binding
 * surfaces the collection as an ICollection of IBeacon.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Belderel.Ibeacon {
	[Register ("com/belderel/ibeacon/RangeNotifier", "", "Com.Belderel.Ibeacon.IRangeNotifierInvoker")]
	public interface IRangeNotifier : IJavaObject {
		[Register ("didRangeBeaconsInRegion", "(Ljava/util/Collection;Lcom/belderel/ibeacon/Region;)V", "GetDidRangeBeaconsInRegion_Ljava_util_Collection_Lcom_belderel_ibeacon_Region_Handler:Com.Belderel.Ibeacon.IRangeNotifierInvoker, SolnetraSDK")]
		void DidRangeBeaconsInRegion (ICollection<Com.Belderel.Ibeacon.IBeacon> p0, Region p1);
	}
}
