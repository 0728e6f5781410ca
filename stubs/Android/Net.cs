// Stand-in for Mono.Android's Android.Net: Uri and the connectivity the device reports (up unless
// the device is set offline).
using System.Text;

namespace Android.Net
{
    public partial class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text) { this.text = text; }

        public static Uri Parse(string uriString) { return new Uri(uriString); }

        /// <summary>Percent-encodes every character except letters, digits, "_-!.~'()*" and the
        /// ones in allow (UTF-8 bytes).</summary>
        public static string Encode(string s, string allow)
        {
            if (s == null)
                return null;
            var sb = new StringBuilder();
            foreach (var b in Encoding.UTF8.GetBytes(s))
            {
                char c = (char)b;
                if (b < 128 && (char.IsLetterOrDigit(c) || "_-!.~'()*".IndexOf(c) >= 0 || (allow != null && allow.IndexOf(c) >= 0)))
                    sb.Append(c);
                else
                    sb.Append('%').Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        public override string ToString() { return text; }
    }

    public partial class ConnectivityManager : Java.Lang.Object
    {
        /// <summary>The active network, or null while the device is offline.</summary>
        public NetworkInfo ActiveNetworkInfo
        {
            get { return global::Android.Host.Device.Need().Online ? new NetworkInfo() : null; }
        }
    }

    public partial class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected { get { return global::Android.Host.Device.Need().Online; } }
    }
}
