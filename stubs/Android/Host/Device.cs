// The headless device that stands in for an Android phone running the app.
//
// API (the console and tests drive the device the same way):
//   var device = Device.Start(appAssembly);   // starts the MainLauncher activity on a new device
//   string screen = device.Run("tap btnEnglish"); // runs one console command, lets the UI settle,
//                                              // returns the screen text (same as Screen())
//   device.Screen();                 // the foreground screen as the console prints it
//   device.WaitIdle(ms);             // until no UI message, running handler or pending async void
//   device.WaitFor("text", ms);      // until the screen contains text (HTTP calls are real time)
//   device.Online = false;           // same as the "offline" command
//   device.SentIntents               // intents for other apps (SMS, dialer, map, share)
//   device.Stop();
// Commands: tap <id> [n] | item <listId> <position> | type <id> <text> | back | wait <ms> |
//   offline | online | shake | page <pagerId> <index> | refresh <id> | push <json> (a push
//   message through the push SDK stand-in). Ids are the names in the app's Resource.Id;
//   "tap <id> n" picks the n-th (from 0) visible view with that id, e.g. a button in list row n.
// Time is virtual: Handler.PostDelayed runs when "wait" moves the clock past it.
// Toasts, intents sent to other apps and crashes show on the screen until the next command.
// Work on background threads (the app's own Threads) is not waited for: use WaitFor.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.Host
{
    public sealed partial class Device
    {
        public static Device Current { get; private set; }

        internal readonly UiLoop Ui;
        internal readonly AppResources Res;
        internal readonly Assembly App;
        internal readonly List<Activity> Stack = new List<Activity>();
        internal readonly List<string> Notes = new List<string>();
        internal readonly Application Application;
        internal readonly global::Android.Content.Res.Configuration Configuration = new global::Android.Content.Res.Configuration();
        internal readonly global::Android.Hardware.SensorManager Sensors = new global::Android.Hardware.SensorManager();
        internal readonly Dictionary<string, object> Preferences = new Dictionary<string, object>();
        internal readonly List<KeyValuePair<BroadcastReceiver, IntentFilter>> Receivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>>();

        public readonly List<Intent> SentIntents = new List<Intent>();
        public string PackageName { get; private set; }
        public bool Online { get; set; }
        /// <summary>The AndHUD status shown over the screen (null: none), read from the AndHUD
        /// stand-in (AndroidHUD.AndHUD.Shared.CurrentStatus).</summary>
        public string Hud
        {
            get
            {
                var hud = Component("AndroidHUD.AndHUD");
                var shared = hud == null ? null : hud.GetProperty("Shared").GetValue(null);
                return shared == null ? null : (string)shared.GetType().GetProperty("CurrentStatus").GetValue(shared);
            }
        }
        /// <summary>Real milliseconds the device waits for the UI to settle after a command.</summary>
        public int SettleTimeoutMs = 15000;

        Device(Assembly app)
        {
            App = app;
            Online = true;
            // The app's home folder (Android's files dir) always exists on a device.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.DoNotVerify));
            Res = new AppResources(app);
            PackageName = ReadPackageName() ?? app.GetName().Name.ToLowerInvariant();
            Ui = new UiLoop();
            Ui.Crash = ex =>
            {
                Console.Error.WriteLine("[device] FATAL EXCEPTION in main: " + ex);
                Note("crash: " + ex.GetType().Name + ": " + ex.Message);
            };
            Application = new Application { Owner = this };
        }

        string ReadPackageName()
        {
            var manifest = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Res.Dir), "Properties", "AndroidManifest.xml");
            if (!System.IO.File.Exists(manifest))
                return null;
            return (string)System.Xml.Linq.XDocument.Load(manifest).Root.Attribute("package");
        }

        /// <summary>Starts a new device (stopping the previous one) and launches the app's
        /// MainLauncher activity on it.</summary>
        public static Device Start(Assembly app)
        {
            var launcher = app.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t)
                && t.GetCustomAttributes<ActivityAttribute>().Any(a => a.MainLauncher));
            if (launcher == null)
                throw new InvalidOperationException("No activity with MainLauncher = true in " + app.GetName().Name);
            if (Current != null)
                Current.Stop();
            var device = new Device(app);
            Current = device;
            var intent = new Intent(device.Application, launcher);
            intent.SetAction(Intent.ActionMain);
            device.Ui.Invoke(() => device.Launch(intent));
            device.WaitIdle(device.SettleTimeoutMs);
            return device;
        }

        public void Stop()
        {
            Ui.Stop();
            if (Current == this)
                Current = null;
        }

        internal static Device Need()
        {
            if (Current == null)
                throw new InvalidOperationException("The device is not started (Android.Host.Device.Start)");
            return Current;
        }

        /// <summary>A component stand-in's class (they reference this assembly, not the reverse).</summary>
        internal Type Component(string fullName)
        {
            foreach (var name in new[] { App.GetName() }.Concat(App.GetReferencedAssemblies()))
            {
                Type t = null;
                try { t = Assembly.Load(name).GetType(fullName); }
                catch (Exception) { }
                if (t != null)
                    return t;
            }
            return null;
        }

        internal void Note(string text) { lock (Notes) Notes.Add(text); }

        internal void Toast(string text) { Note("toast: " + text); }

        public bool WaitIdle(int timeoutMs) { return Ui.Settle(timeoutMs); }

        public bool WaitFor(string text, int timeoutMs)
        {
            var sw = System.Diagnostics.Stopwatch.StartNew();
            while (true)
            {
                if (Screen().Contains(text))
                    return true;
                if (sw.ElapsedMilliseconds > timeoutMs)
                    return false;
                System.Threading.Thread.Sleep(50);
            }
        }

        #region Activities

        internal Activity Top
        {
            get { return Stack.LastOrDefault(a => !a.IsFinishing); }
        }

        internal void StartActivity(Intent intent) { Ui.Enqueue(() => Launch(intent), 0); }

        Type Resolve(Intent intent)
        {
            if (intent.ComponentType != null)
                return intent.ComponentType;
            if (intent.Action == null)
                return null;
            return App.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t)
                && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions != null && f.Actions.Contains(intent.Action)));
        }

        void Launch(Intent intent)
        {
            var type = Resolve(intent);
            if (type == null)
            {
                SentIntents.Add(intent);
                Note("intent sent: " + intent.Describe());
                return;
            }
            if ((intent.Flags & ActivityFlags.ClearTop) != 0)
            {
                int at = Stack.FindLastIndex(a => a.GetType() == type && !a.IsFinishing);
                if (at >= 0)
                    for (int i = Stack.Count - 1; i >= at; i--)
                        Destroy(Stack[i]);
            }
            var previous = Top;
            if (previous != null && previous.Resumed)
                previous.PerformPause();
            var activity = (Activity)Activator.CreateInstance(type);
            activity.Owner = this;
            activity.Intent = intent;
            Stack.Add(activity);
            activity.PerformCreate();
            if (!activity.IsFinishing)
                activity.PerformResume();
            if (previous != null && Stack.Contains(previous) && previous.NoHistory)
                Destroy(previous);
            Ui.Enqueue(ResumeTop, 0);
        }

        void Destroy(Activity activity)
        {
            if (activity.Resumed)
                activity.PerformPause();
            activity.IsFinishing = true;
            foreach (var d in activity.Dialogs.ToList())
                d.Dismiss();
            Stack.Remove(activity);
            activity.PerformDestroy();
        }

        internal void Finish(Activity activity)
        {
            activity.IsFinishing = true;
            Ui.Enqueue(() =>
            {
                if (Stack.Contains(activity))
                {
                    Destroy(activity);
                    ResumeTop();
                }
            }, 0);
        }

        void ResumeTop()
        {
            var top = Top;
            if (top != null && !top.Resumed)
                top.PerformResume();
        }

        internal void SendBroadcast(Intent intent)
        {
            Ui.Enqueue(() =>
            {
                List<KeyValuePair<BroadcastReceiver, IntentFilter>> targets;
                lock (Receivers)
                    targets = Receivers.Where(r => r.Value.Matches(intent)).ToList();
                foreach (var r in targets)
                    r.Key.OnReceive(r.Value.Context ?? Application, intent);
            }, 0);
        }

        #endregion

        #region Commands

        /// <summary>Runs one console command, waits for the UI to settle and returns the screen.</summary>
        public string Run(string command)
        {
            var output = Execute(command);
            return output == null ? Screen() : output + "\n" + Screen();
        }

        /// <summary>Runs one command; returns a message when the command could not be done.</summary>
        public string Execute(string command)
        {
            var line = (command ?? string.Empty).Trim();
            if (line.Length == 0)
                return null;
            var parts = line.Split(new[] { ' ' }, 2);
            var verb = parts[0].ToLowerInvariant();
            var rest = parts.Length > 1 ? parts[1].Trim() : string.Empty;
            lock (Notes) Notes.Clear();
            string message = null;
            switch (verb)
            {
                case "wait":
                    long ms;
                    if (!long.TryParse(rest, out ms))
                        return "usage: wait <ms>";
                    Ui.Advance(ms, SettleTimeoutMs);
                    return null;
                case "offline": Online = false; return null;
                case "online": Online = true; return null;
                case "shake":
                    // Readings come more than 250 ms (real time) apart, also from an earlier shake.
                    System.Threading.Thread.Sleep(300);
                    Ui.Invoke(() => Sensors.Feed(0, 0, 0));
                    System.Threading.Thread.Sleep(300);
                    Ui.Invoke(() => Sensors.Feed(30, 30, 30));
                    break;
                default:
                    try
                    {
                        Ui.Invoke(() => message = ExecuteOnUi(verb, rest));
                    }
                    catch (Exception ex)
                    {
                        // What the app's handler threw: the app would stop here on Android.
                        Ui.Crash(ex);
                    }
                    break;
            }
            Ui.Settle(SettleTimeoutMs);
            return message;
        }

        string ExecuteOnUi(string verb, string rest)
        {
            var args = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            switch (verb)
            {
                case "back":
                    Back();
                    return null;
                case "tap":
                    {
                        if (args.Length == 0)
                            return "usage: tap <id> [n]";
                        var view = Find(args[0], args.Length > 1 ? Number(args[1]) : 0);
                        if (view == null)
                            return "no visible view " + rest;
                        if (!view.Enabled)
                            return args[0] + " is not enabled";
                        if (!view.PerformClick())
                            return args[0] + " has no click listener";
                        return null;
                    }
                case "item":
                    {
                        if (args.Length < 2)
                            return "usage: item <listId> <position>";
                        var list = Find(args[0], 0) as AdapterView;
                        if (list == null)
                            return "no visible list " + args[0];
                        int position = Number(args[1]);
                        var row = list.RowAt(position);
                        if (row == null)
                            return "no row " + position + " in " + args[0];
                        list.PerformItemClick(row, position, list.ItemIdAt(position));
                        return null;
                    }
                case "type":
                    {
                        var p = rest.Split(new[] { ' ' }, 2);
                        var edit = Find(p[0], 0) as TextView;
                        if (edit == null)
                            return "no visible text field " + p[0];
                        if (!edit.Enabled)
                            return p[0] + " is not enabled";
                        edit.Text = p.Length > 1 ? p[1] : string.Empty;
                        return null;
                    }
                case "page":
                    {
                        var pager = Find(args[0], 0) as global::Android.Support.V4.View.ViewPager;
                        if (pager == null || args.Length < 2)
                            return "usage: page <pagerId> <index>";
                        pager.SetCurrentItem(Number(args[1]), true);
                        return null;
                    }
                case "refresh":
                    {
                        var srl = Find(args.Length > 0 ? args[0] : string.Empty, 0) as global::Android.Support.V4.Widget.SwipeRefreshLayout;
                        if (srl == null)
                            return "no visible refresh layout " + rest;
                        srl.PullToRefresh();
                        return null;
                    }
                case "push":
                    {
                        // A push message arrives through the push SDK stand-in.
                        var push = Component("SeldeVel.Push.PushManager");
                        if (push == null)
                            return "no push SDK in the app";
                        push.GetMethod("ReceivePush").Invoke(null, new object[] { rest });
                        return null;
                    }
                default:
                    return "unknown command: " + verb;
            }
        }

        static int Number(string text)
        {
            int n;
            return int.TryParse(text, out n) ? n : -1;
        }

        void Back()
        {
            var top = Top;
            if (top == null)
                return;
            var dialog = top.TopDialog;
            if (dialog != null)
            {
                if (dialog.Cancelable)
                    dialog.Cancel();
                return;
            }
            top.OnBackPressed();
        }

        View Find(string idName, int index)
        {
            var matches = ScreenWriter.Visible(Surface()).Where(v => IdName(v) == idName).ToList();
            return index >= 0 && index < matches.Count ? matches[index] : null;
        }

        internal string IdName(int id)
        {
            if (id == View.NoId || id == 0)
                return null;
            return Res.Name("Id", id);
        }

        /// <summary>The view's id name; a view whose id the app replaced by a number keeps the
        /// name its layout gave it.</summary>
        internal string IdName(View view) { return IdName(view.Id) ?? view.LayoutIdName; }

        View Surface()
        {
            var top = Top;
            if (top == null)
                return null;
            var dialog = top.TopDialog;
            return dialog != null ? dialog.Window.DecorView : top.Window.DecorView;
        }

        /// <summary>The foreground screen as text: activity (and dialog on top), each visible view
        /// with its id name and text, list rows as the adapter renders them, toasts, the HUD.</summary>
        public string Screen()
        {
            string text = null;
            Ui.Invoke(() =>
            {
                var w = new ScreenWriter(this);
                var top = Top;
                if (top == null)
                    w.Line(0, "== (no activity: the app is closed) ==");
                else
                {
                    w.Line(0, "== " + top.GetType().Name + " ==");
                    var dialog = top.TopDialog;
                    if (dialog != null)
                        w.Line(0, "-- dialog " + dialog.GetType().Name + " --");
                    w.Write(Surface());
                }
                lock (Notes)
                    foreach (var n in Notes)
                        w.Line(0, n);
                if (Hud != null)
                    w.Line(0, "hud: " + Hud);
                if (!Online)
                    w.Line(0, "(offline)");
                text = w.ToString();
            });
            return text;
        }

        #endregion
    }
}
