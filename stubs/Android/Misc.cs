// Stand-in for the smaller Mono.Android namespaces the app names: Android.Util, Android.Database,
// Android.Text, Android.Text.Util, Android.Locations, Android.Media, Android.Preferences and the
// platform's own Android.Resource ids and colours.
namespace Android.Util
{
    public interface IAttributeSet
    {
    }

    public enum ComplexUnitType { Px = 0 }

    public partial class DisplayMetrics : Java.Lang.Object
    {
        public DisplayMetrics() { Density = 1f; }
        public float Density { get; set; }
    }
}

namespace Android.Database
{
    public interface ICursor { }
}

namespace Android
{
    public static partial class Resource
    {
        public static partial class Id
        {
            public const int Content = 16908290;
            public const int Message = 16908299;
            public const int Button1 = 16908313;
            public const int Button2 = 16908314;
        }

        public static partial class Color
        {
            public const int HoloBlueLight = 17170450;
            public const int HoloGreenLight = 17170452;
            public const int HoloRedLight = 17170454;
            public const int HoloOrangeLight = 17170455;
        }
    }
}

namespace Android.Locations
{
    /// <summary>Named by the app's usings only.</summary>
    public partial class LocationManager : Java.Lang.Object
    {
    }
}

namespace Android.Media
{
    /// <summary>Named by the app's usings only.</summary>
    public partial class MediaPlayer : Java.Lang.Object
    {
    }
}

namespace Android.Preferences
{
    /// <summary>Named by the app's usings only.</summary>
    public static partial class PreferenceManager
    {
    }
}
