// Stand-in for Mono.Android's Android.Content (Context, Intent, shared preferences, broadcast
// receivers, dialog events), Android.Content.PM and Android.Content.Res (Resources, Configuration).
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Android.Host;
using Android.OS;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags { ClearTop = 0x04000000 }

    public enum FileCreationMode { Private = 0 }

    public enum DialogButtonType { Positive = -1, Negative = -2 }

    public partial class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; private set; }
    }

    /// <summary>What every context shares: the device's resources, preferences, services and
    /// activity starts.</summary>
    public abstract partial class Context : Java.Lang.Object
    {
        public const string SensorService = "sensor";
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";

        /// <summary>The device this context lives on (work from a stopped device stays there).</summary>
        internal Device Owner;
        internal Device Dev { get { return Owner ?? Device.Need(); } }

        public virtual global::Android.Content.Res.Resources Resources { get { return global::Android.Content.Res.Resources.Shared; } }
        public virtual string PackageName { get { return Device.Need().PackageName; } }
        public virtual Context ApplicationContext { get { return Device.Need().Application; } }

        public string GetString(int resId) { return Resources.GetString(resId); }

        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) { return SharedPreferences.Get(name); }

        public virtual void StartActivity(Intent intent) { Dev.StartActivity(intent); }

        public void StartActivity(Type type) { StartActivity(new Intent(this, type)); }

        public Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case SensorService: return Device.Need().Sensors;
                case ConnectivityService: return new global::Android.Net.ConnectivityManager();
                case InputMethodService: return new global::Android.Views.InputMethods.InputMethodManager();
                default: return null;
            }
        }

        public Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            var device = Dev;
            filter.Context = this;
            lock (device.Receivers)
                device.Receivers.Add(new KeyValuePair<BroadcastReceiver, IntentFilter>(receiver, filter));
            return null;
        }

        public void UnregisterReceiver(BroadcastReceiver receiver)
        {
            var device = Dev;
            lock (device.Receivers)
            {
                if (device.Receivers.RemoveAll(r => r.Key == receiver) == 0)
                    throw new Java.Lang.IllegalArgumentException("Receiver not registered: " + receiver);
            }
        }

        public void SendBroadcast(Intent intent) { Dev.SendBroadcast(intent); }
    }

    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public partial class IntentFilter : Java.Lang.Object
    {
        readonly List<string> actions = new List<string>();
        internal Context Context;

        public IntentFilter(string action) { actions.Add(action); }

        internal bool Matches(Intent intent) { return intent.Action != null && actions.Contains(intent.Action); }
    }

    public partial class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ExtraText = "android.intent.extra.TEXT";

        Bundle extras;
        string type;

        public Intent() { }

        public Intent(Context packageContext, Type type) { ComponentType = type; }

        public Intent(string action) { Action = action; }

        public Intent(string action, global::Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        internal Type ComponentType { get; private set; }
        public string Action { get; private set; }
        public global::Android.Net.Uri Data { get; private set; }
        public ActivityFlags Flags { get; private set; }
        public Bundle Extras { get { return extras; } }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetType(string mimeType)
        {
            type = mimeType;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        Bundle Put(string name, object value)
        {
            if (extras == null)
                extras = new Bundle();
            extras.Put(name, value);
            return extras;
        }

        public Intent PutExtra(string name, string value) { Put(name, value); return this; }
        public Intent PutExtra(string name, int value) { Put(name, value); return this; }

        public bool HasExtra(string name) { return extras != null && extras.ContainsKey(name); }

        public void RemoveExtra(string name)
        {
            if (extras != null)
                extras.Remove(name);
        }

        public string GetStringExtra(string name) { return extras == null ? null : extras.GetString(name); }

        public int GetIntExtra(string name, int defaultValue) { return extras == null ? defaultValue : extras.GetInt(name, defaultValue); }

        /// <summary>"action data type {extras}" as the device prints an intent sent to another app.</summary>
        internal string Describe()
        {
            var parts = new List<string>();
            if (Action != null) parts.Add(Action);
            if (Data != null) parts.Add(Data.ToString());
            if (type != null) parts.Add(type);
            if (extras != null) parts.Add(extras.ToString());
            return string.Join(" ", parts);
        }

        public override string ToString() { return "Intent { " + (ComponentType != null ? ComponentType.Name + " " : "") + Describe() + " }"; }
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        bool Commit();
        void Apply();
    }

    /// <summary>A preferences file, kept as Android keeps it: shared_prefs/&lt;name&gt;.xml under the
    /// app's home folder (Environment.SpecialFolder.Personal).</summary>
    sealed class SharedPreferences : ISharedPreferences
    {
        readonly Dictionary<string, object> map = new Dictionary<string, object>();
        readonly string file;

        SharedPreferences(string file)
        {
            this.file = file;
            if (!File.Exists(file))
                return;
            foreach (var e in XDocument.Load(file).Root.Elements())
            {
                var key = (string)e.Attribute("name");
                switch (e.Name.LocalName)
                {
                    case "string": map[key] = e.Value; break;
                    case "boolean": map[key] = (bool)e.Attribute("value"); break;
                    case "int": map[key] = (int)e.Attribute("value"); break;
                }
            }
        }

        internal static SharedPreferences Get(string name)
        {
            var dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "shared_prefs");
            var file = Path.Combine(dir, name + ".xml");
            // One instance per file for the life of the device, as in an app process.
            var open = Device.Need().Preferences;
            lock (open)
            {
                object prefs;
                if (!open.TryGetValue(file, out prefs))
                    open[file] = prefs = new SharedPreferences(file);
                return (SharedPreferences)prefs;
            }
        }

        T Read<T>(string key, T defValue)
        {
            lock (map)
            {
                object v;
                return map.TryGetValue(key, out v) && v is T ? (T)v : defValue;
            }
        }

        public string GetString(string key, string defValue) { return Read(key, defValue); }
        public bool GetBoolean(string key, bool defValue) { return Read(key, defValue); }
        public int GetInt(string key, int defValue) { return Read(key, defValue); }
        public ISharedPreferencesEditor Edit() { return new Editor(this); }

        void Save(Dictionary<string, object> changes)
        {
            lock (map)
            {
                foreach (var c in changes)
                    map[c.Key] = c.Value;
                var root = new XElement("map");
                foreach (var kv in map)
                {
                    if (kv.Value is string)
                        root.Add(new XElement("string", new XAttribute("name", kv.Key), kv.Value));
                    else if (kv.Value is bool)
                        root.Add(new XElement("boolean", new XAttribute("name", kv.Key), new XAttribute("value", (bool)kv.Value ? "true" : "false")));
                    else
                        root.Add(new XElement("int", new XAttribute("name", kv.Key), new XAttribute("value", kv.Value)));
                }
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                new XDocument(root).Save(file);
            }
        }

        sealed class Editor : ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();

            public Editor(SharedPreferences prefs) { this.prefs = prefs; }

            public ISharedPreferencesEditor PutString(string key, string value) { changes[key] = value; return this; }
            public ISharedPreferencesEditor PutBoolean(string key, bool value) { changes[key] = value; return this; }
            public ISharedPreferencesEditor PutInt(string key, int value) { changes[key] = value; return this; }

            public bool Commit()
            {
                prefs.Save(changes);
                return true;
            }

            public void Apply() { Commit(); }
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Portrait = 1 }
}

namespace Android.Content.Res
{
    public partial class Configuration : Java.Lang.Object
    {
        public Java.Util.Locale Locale { get; set; }
    }

    /// <summary>The app's resources in the language of the device configuration.</summary>
    public partial class Resources : Java.Lang.Object
    {
        internal static readonly Resources Shared = new Resources();
        readonly global::Android.Util.DisplayMetrics metrics = new global::Android.Util.DisplayMetrics();

        public partial class NotFoundException : Java.Lang.Exception
        {
            public NotFoundException(string message) : base(message) { }
        }

        public global::Android.Util.DisplayMetrics DisplayMetrics { get { return metrics; } }

        public void UpdateConfiguration(Configuration config, global::Android.Util.DisplayMetrics metrics)
        {
            Device.Need().Configuration.Locale = config.Locale;
        }

        internal static string Language
        {
            get
            {
                var locale = Device.Need().Configuration.Locale;
                return locale == null ? "en" : locale.Language;
            }
        }

        public string GetString(int id) { return Device.Need().Res.GetString(id, Language); }

        public global::Android.Graphics.Color GetColor(int id) { return Device.Need().Res.GetColor(id); }

        public float GetDimension(int id) { return Device.Need().Res.GetDimension(id, metrics.Density); }
    }
}
