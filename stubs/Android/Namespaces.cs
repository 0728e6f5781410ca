// Stand-in for the Android host: placeholder so the namespaces the core names exist until the
// host stand-in fills them.
namespace Android.App { public class Application { } }
namespace Android.Content { public class Context { } }
namespace Android.OS { public class Bundle { } }
namespace Android.Runtime { public class ResourceIdManager { } }
namespace Android.Util { public class Log { } }
namespace Android.Views { public class View { } }
namespace Android.Widget { public class Toast { } }
namespace Android.Media { public class MediaPlayer { } }
