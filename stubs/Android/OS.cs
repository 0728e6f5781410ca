// Stand-in for Mono.Android's Android.OS: Bundle, Handler/Message on the device's UI queue, Build.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Host;

namespace Android.OS
{
    public partial class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> map = new Dictionary<string, object>();

        internal void Put(string key, object value) { map[key] = value; }

        public bool ContainsKey(string key) { return map.ContainsKey(key); }

        public void Remove(string key) { map.Remove(key); }

        public string GetString(string key)
        {
            object v;
            return map.TryGetValue(key, out v) ? v as string : null;
        }

        public int GetInt(string key, int defaultValue)
        {
            object v;
            return map.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
        }

        public override string ToString()
        {
            return "{" + string.Join(", ", map.Select(kv => kv.Key + "=" + kv.Value)) + "}";
        }
    }

    public partial class Message : Java.Lang.Object
    {
        public int What { get; set; }
    }

    /// <summary>The device has one looper: the UI thread's.</summary>
    public partial class Looper : Java.Lang.Object
    {
        static readonly Looper main = new Looper();
        Looper() { }
        public static Looper MainLooper { get { return main; } }
    }

    /// <summary>Posts to the device's UI thread. Delays are in device time (the console's wait).</summary>
    public partial class Handler : Java.Lang.Object
    {
        // Bound to the UI thread of the device it is made on, as a handler is to its looper.
        readonly Device device = Device.Need();

        public Handler() { }

        public Handler(Looper looper) { }

        public bool PostDelayed(Action action, long delayMillis)
        {
            device.Ui.Enqueue(action, delayMillis, this);
            return true;
        }

        public virtual void HandleMessage(Message msg) { }

        public bool SendEmptyMessageDelayed(int what, long delayMillis)
        {
            device.Ui.Enqueue(() => HandleMessage(new Message { What = what }), delayMillis, this, what);
            return true;
        }

        public void RemoveMessages(int what) { device.Ui.Remove(this, what); }
    }

    public static class Build
    {
        public static string Model { get { return "Headless"; } }
    }
}
