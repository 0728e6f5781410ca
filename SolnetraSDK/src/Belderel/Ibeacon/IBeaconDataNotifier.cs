using Android.Runtime;
using Com.Belderel.Ibeacon.Client;

namespace Com.Belderel.Ibeacon {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.belderel.ibeacon']/interface[@name='IBeaconDataNotifier']"
	[Register ("com/belderel/ibeacon/IBeaconDataNotifier", "", "Com.Belderel.Ibeacon.IBeaconDataNotifierInvoker")]
	public interface IBeaconDataNotifier : IJavaObject {
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.belderel.ibeacon']/interface[@name='IBeaconDataNotifier']/method[@name='iBeaconDataUpdate' and count(parameter)=3]"
		[Register ("iBeaconDataUpdate", "(Lcom/belderel/ibeacon/IBeacon;Lcom/belderel/ibeacon/IBeaconData;Lcom/belderel/ibeacon/client/DataProviderException;)V", "GetIBeaconDataUpdate_Lcom_belderel_ibeacon_IBeacon_Lcom_belderel_ibeacon_IBeaconData_Lcom_belderel_ibeacon_client_DataProviderException_Handler:Com.Belderel.Ibeacon.IBeaconDataNotifierInvoker, SolnetraSDK")]
		void IBeaconDataUpdate (IBeacon p0, IBeaconData p1, DataProviderException p2);
	}
}
