// Part of the headless device that stands in for Android: the layout inflater. A layout id's name
// (from the app's Resource.Layout, numeric ids too) names Resources/layout/<name>.axml; each
// element becomes its widget class (custom views by full name), with id, text, hint, visibility,
// enabled, checked and src taken from the android: attributes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Host
{
    /// <summary>
    /// Builds a view for each layout element through reflection and caches each name's resolved
    /// class, null included, in types. Unlike Android's LayoutInflater, a constructor taking an
    /// attribute set gets one with no attributes, so custom views read none of their XML in their
    /// constructor.
    /// </summary>
    internal static class Inflater
    {
        const string AndroidNs = "http://schemas.android.com/apk/res/android";
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        /// <summary>
        /// A root passed with attachToRoot false is ignored here, whereas Android would use it to
        /// give the inflated view its layout params.
        /// </summary>
        public static View Inflate(Context context, int resource, ViewGroup root, bool attachToRoot)
        {
            var xml = Device.Need().Res.Layout(resource);
            if (xml.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot)
                    throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                AddChildren(context, xml, root);
                return root;
            }
            var view = Create(context, xml);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        static string Attr(XElement e, string name)
        {
            return (string)e.Attribute(XName.Get(name, AndroidNs));
        }

        static View Create(Context context, XElement e)
        {
            var device = Device.Need();
            View view;
            if (e.Name.LocalName == "include")
            {
                var layout = (string)e.Attribute("layout") ?? string.Empty;
                int id = device.Res.Id("Layout", layout.Substring(layout.IndexOf('/') + 1));
                view = Create(context, device.Res.Layout(id));
            }
            else
            {
                var type = Resolve(e.Name.LocalName);
                if (type == null)
                    throw new InflateException("Binary XML file: Error inflating class " + e.Name.LocalName);
                var attrs = new XmlAttributeSet();
                var withAttrs = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
                try
                {
                    view = withAttrs != null
                        ? (View)withAttrs.Invoke(new object[] { context, attrs })
                        : (View)Activator.CreateInstance(type, context);
                }
                catch (TargetInvocationException ex)
                {
                    throw new InflateException("Binary XML file: Error inflating class " + e.Name.LocalName + ": " + ex.InnerException.Message);
                }
                var group = view as ViewGroup;
                if (group != null)
                    AddChildren(context, e, group);
            }
            Apply(device, view, e);
            view.OnFinishInflate();
            return view;
        }

        static void AddChildren(Context context, XElement e, ViewGroup group)
        {
            foreach (var child in e.Elements())
            {
                // Android moves focus to the parent for this tag; here the tag is skipped.
                if (child.Name.LocalName == "requestFocus")
                    continue;
                group.AddView(Create(context, child));
            }
        }

        static void Apply(Device device, View view, XElement e)
        {
            var lang = global::Android.Content.Res.Resources.Language;
            var id = Attr(e, "id");
            if (id != null)
            {
                var name = id.Substring(id.IndexOf('/') + 1);
                if (id.StartsWith("@android:id/"))
                {
                    var f = typeof(global::Android.Resource.Id).GetFields().FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
                    if (f == null)
                        throw new InflateException("No android id " + name);
                    view.Id = (int)f.GetValue(null);
                }
                else
                    view.Id = device.Res.Id("Id", name, true);
                view.LayoutIdName = device.IdName(view.Id);
            }
            var text = view as TextView;
            if (text != null)
            {
                if (Attr(e, "text") != null)
                    text.Text = device.Res.Text(Attr(e, "text"), lang);
                if (Attr(e, "hint") != null)
                    text.Hint = device.Res.Text(Attr(e, "hint"), lang);
            }
            var compound = view as CompoundButton;
            if (compound != null && Attr(e, "checked") == "true")
                compound.Checked = true;
            var image = view as ImageView;
            var src = Attr(e, "src");
            // Only @drawable/ sources are set here; Android also loads other references such as
            // @mipmap/.
            if (image != null && src != null && src.StartsWith("@drawable/"))
                image.SetImageResource(device.Res.Id("Drawable", src.Substring(10)));
            switch (Attr(e, "visibility"))
            {
                case "gone": view.Visibility = ViewStates.Gone; break;
                case "invisible": view.Visibility = ViewStates.Invisible; break;
            }
            if (Attr(e, "enabled") == "false")
                view.Enabled = false;
        }

        /// <summary>A short name is an Android widget (Android.Widget, .Views, .Webkit); a dotted
        /// name is a class by full name (Java package names match the C# namespaces ignoring case),
        /// else the one view class with that simple name.</summary>
        static Type Resolve(string name)
        {
            lock (types)
            {
                Type t;
                if (types.TryGetValue(name, out t))
                    return t;
                var host = typeof(View).Assembly;
                if (!name.Contains('.'))
                    t = new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select(ns => host.GetType(ns + name)).FirstOrDefault(x => x != null);
                else
                {
                    var views = ViewTypes().ToList();
                    // Android loads a dotted name only exactly as written and fails otherwise; the
                    // case-insensitive and simple-name fallbacks here go beyond that.
                    t = views.FirstOrDefault(x => x.FullName == name)
                        ?? views.FirstOrDefault(x => string.Equals(x.FullName, name, StringComparison.OrdinalIgnoreCase));
                    if (t == null)
                    {
                        var simple = views.Where(x => x.Name == name.Substring(name.LastIndexOf('.') + 1)).ToList();
                        if (simple.Count == 1)
                            t = simple[0];
                    }
                }
                if (t != null && !typeof(View).IsAssignableFrom(t))
                    t = null;
                types[name] = t;
                return t;
            }
        }

        static IEnumerable<Type> ViewTypes()
        {
            var app = Device.Need().App;
            var assemblies = new List<Assembly> { app, typeof(View).Assembly };
            foreach (var reference in app.GetReferencedAssemblies())
            {
                try { assemblies.Add(Assembly.Load(reference)); }
                catch (Exception) { }
            }
            return assemblies.Distinct().SelectMany(a =>
            {
                try { return a.GetTypes(); }
                catch (ReflectionTypeLoadException ex) { return ex.Types.Where(x => x != null).ToArray(); }
            }).Where(x => typeof(View).IsAssignableFrom(x) && !x.IsAbstract);
        }

        sealed class XmlAttributeSet : IAttributeSet
        {
        }
    }
}
