// Part of the headless device that stands in for Android: the app's resources. Ids are named by
// the app's Resource class (no aapt here); values come from Resources/values*/*.xml and layouts
// from Resources/layout/<name>.axml next to the app assembly.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Host
{
    /// <summary>
    /// Maps resource ids to names and back through the int fields of each nested type of the app's
    /// Resource class, then looks names up in XML. Each values folder is read once and cached,
    /// keyed as element name, "/" and the name attribute. Layouts come from the layout folder by a
    /// case-insensitive file name.
    /// </summary>
    internal sealed class AppResources
    {
        readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>>();
        readonly Dictionary<string, Dictionary<string, int>> ids = new Dictionary<string, Dictionary<string, int>>();
        readonly Dictionary<string, Dictionary<string, XElement>> values = new Dictionary<string, Dictionary<string, XElement>>();
        int nextId = 0x7f7f0000;

        public readonly string Dir;
        public readonly Type ResourceClass;

        public AppResources(Assembly app)
        {
            ResourceClass = app.GetTypes().FirstOrDefault(t => t.Name == "Resource" && !t.IsNested && t.GetNestedType("Layout") != null);
            if (ResourceClass != null)
            {
                foreach (var kind in ResourceClass.GetNestedTypes())
                {
                    var byId = new Dictionary<int, string>();
                    var byName = new Dictionary<string, int>();
                    foreach (var f in kind.GetFields(BindingFlags.Public | BindingFlags.Static))
                    {
                        if (f.FieldType != typeof(int))
                            continue;
                        int v = (int)f.GetValue(null);
                        byId[v] = f.Name;
                        byName[f.Name] = v;
                    }
                    names[kind.Name] = byId;
                    ids[kind.Name] = byName;
                }
            }
            Dir = Path.Combine(Path.GetDirectoryName(app.Location) ?? AppContext.BaseDirectory, "Resources");
            if (!Directory.Exists(Dir))
                Dir = Path.Combine(AppContext.BaseDirectory, "Resources");
        }

        public string Name(string kind, int id)
        {
            Dictionary<int, string> map;
            string name;
            if (names.TryGetValue(kind, out map) && map.TryGetValue(id, out name))
                return name;
            if (kind == "Id")
            {
                foreach (var f in typeof(global::Android.Resource.Id).GetFields())
                    if ((int)f.GetValue(null) == id)
                        return f.Name.ToLowerInvariant();
            }
            return null;
        }

        public int Id(string kind, string name, bool create = false)
        {
            Dictionary<string, int> map;
            int id;
            if (!ids.TryGetValue(kind, out map))
                ids[kind] = map = new Dictionary<string, int>();
            if (map.TryGetValue(name, out id))
                return id;
            if (!create)
                return 0;
            // A name the app's Resource class lacks still gets an id, so the screen can show it.
            Console.Error.WriteLine("[device] no Resource.{0}.{1}; using a new id", kind, name);
            id = nextId++;
            map[name] = id;
            if (!names.ContainsKey(kind))
                names[kind] = new Dictionary<int, string>();
            names[kind][id] = name;
            return id;
        }

        Dictionary<string, XElement> Values(string folder)
        {
            lock (values)
            {
                Dictionary<string, XElement> map;
                if (values.TryGetValue(folder, out map))
                    return map;
                map = new Dictionary<string, XElement>();
                var dir = Path.Combine(Dir, folder);
                if (Directory.Exists(dir))
                {
                    foreach (var file in Directory.GetFiles(dir, "*.xml"))
                        foreach (var e in XDocument.Load(file).Root.Elements())
                        {
                            var n = (string)e.Attribute("name");
                            if (n != null)
                                map[e.Name.LocalName + "/" + n] = e;
                        }
                }
                values[folder] = map;
                return map;
            }
        }

        XElement Value(string type, string name, string lang)
        {
            XElement e;
            // Only values-<lang> and plain values are searched, unlike Android, which also weighs
            // other qualifiers such as region or density.
            if (!string.IsNullOrEmpty(lang) && lang != "en" && Values("values-" + lang).TryGetValue(type + "/" + name, out e))
                return e;
            if (Values("values").TryGetValue(type + "/" + name, out e))
                return e;
            throw new global::Android.Content.Res.Resources.NotFoundException("Resource " + type + "/" + name + " not found");
        }

        public string GetString(int id, string lang)
        {
            var name = Name("String", id);
            if (name == null)
                throw new global::Android.Content.Res.Resources.NotFoundException("String resource ID #0x" + id.ToString("x"));
            return StringByName(name, lang);
        }

        public string StringByName(string name, string lang)
        {
            var text = Value("string", name, lang).Value.Trim();
            if (text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"')
                text = text.Substring(1, text.Length - 2);
            return text.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\@", "@").Replace("\\\\", "\\");
        }

        public global::Android.Graphics.Color GetColor(int id)
        {
            var name = Name("Color", id);
            if (name == null)
                throw new global::Android.Content.Res.Resources.NotFoundException("Color resource ID #0x" + id.ToString("x"));
            return ParseColor("@color/" + name);
        }

        public global::Android.Graphics.Color ParseColor(string text)
        {
            text = text.Trim();
            if (text.StartsWith("@android:color/"))
            {
                // Only white and black are known here, and any other android color name gives
                // transparent black, unlike Android, which defines more system colors.
                switch (text.Substring(15))
                {
                    case "white": return new global::Android.Graphics.Color(255, 255, 255);
                    case "black": return new global::Android.Graphics.Color(0, 0, 0);
                    default: return new global::Android.Graphics.Color(0, 0, 0, 0);
                }
            }
            if (text.StartsWith("@color/"))
                return ParseColor(Value("color", text.Substring(7), null).Value);
            return global::Android.Graphics.Color.ParseColor(text);
        }

        public float GetDimension(int id, float density)
        {
            var name = Name("Dimension", id);
            if (name == null)
                throw new global::Android.Content.Res.Resources.NotFoundException("Dimension resource ID #0x" + id.ToString("x"));
            var text = Value("dimen", name, null).Value.Trim();
            var unit = new string(text.SkipWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray());
            var number = float.Parse(text.Substring(0, text.Length - unit.Length), CultureInfo.InvariantCulture);
            // Every unit but px is multiplied by density: "16dp" at density 2 gives 32. Unlike
            // Android, sp ignores the font scale, and pt, in and mm are not converted.
            return unit == "px" ? number : number * density;
        }

        public XElement Layout(int id)
        {
            var name = Name("Layout", id);
            if (name == null)
                throw new global::Android.Content.Res.Resources.NotFoundException("Layout resource ID #0x" + id.ToString("x"));
            var dir = Path.Combine(Dir, "layout");
            var file = Directory.Exists(dir)
                ? Directory.GetFiles(dir).FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase))
                : null;
            if (file == null)
                throw new global::Android.Content.Res.Resources.NotFoundException("Layout file not found: layout/" + name + ".axml");
            return XDocument.Load(file).Root;
        }

        /// <summary>A resource reference ("@string/x", "@drawable/y") or a plain value.</summary>
        public string Text(string value, string lang)
        {
            if (value != null && value.StartsWith("@string/"))
                return StringByName(value.Substring(8), lang);
            return value;
        }
    }
}
