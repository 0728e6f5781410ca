/*
 * Binds a Java interface, named BeaconSimulator on the Java side, with one read-only property
 * whose getter returns a java.util.List of beacons.
 */
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Belderel.Ibeacon.Simulator {
	[Register ("com/belderel/ibeacon/simulator/BeaconSimulator", "", "Com.Belderel.Ibeacon.Simulator.IBeaconSimulatorInvoker")]
	public interface IBeaconSimulator : IJavaObject {
		IList<Com.Belderel.Ibeacon.IBeacon> Beacons {
			[Register ("getBeacons", "()Ljava/util/List;", "GetGetBeaconsHandler:Com.Belderel.Ibeacon.Simulator.IBeaconSimulatorInvoker, SolnetraSDK")]
			get;
		}
	}
}
