// Stand-in for the Mono.Android types the SolnetraSDK binding names in its signatures and only
// passes on to Java (Notification, PendingIntent, RemoteViews, Bitmap, Uri, Parcel and
// Parcelable, Intent, IServiceConnection). No members: the binding calls none.
namespace Android.App {
	public partial class Notification {}
	public partial class PendingIntent {}
}

namespace Android.Widget {
	public partial class RemoteViews {}
}

namespace Android.Graphics {
	public partial class Bitmap {}
}

namespace Android.Net {
	public partial class Uri {}
}

namespace Android.OS {
	public partial class Parcel {}
	public partial interface IParcelable : Android.Runtime.IJavaObject {}
	public partial interface IParcelableCreator : Android.Runtime.IJavaObject {}
	public enum ParcelableWriteFlags {
	}
}

namespace Android.Content {
	public partial class Intent {}
	public partial interface IServiceConnection : Android.Runtime.IJavaObject {}
}
