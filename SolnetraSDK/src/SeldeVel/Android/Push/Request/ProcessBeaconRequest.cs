using Com.Seldevel.Android.Push.Request;

namespace Com.Seldevel.Android.Push.Request
{
	public partial class ProcessBeaconRequest
	{
	}
}
