// Stand-in for Mono.Android's Java.Lang, Java.Util and Android.Runtime types the app calls, and
// Org.Json (which hands its work on to Newtonsoft.Json).
using System.Reflection;
using Newtonsoft.Json.Linq;

namespace Java.Lang
{
    /// <summary>Base of every host object; holders derive from it to be kept in View.Tag.</summary>
    public partial class Object
    {
        /// <summary>
        /// Java and Android types are plain managed classes here: Object holds no Java peer handle,
        /// unlike Mono.Android's, and JSONObject keeps a Newtonsoft JObject, reporting parse and
        /// lookup failures as JSONException.
        /// </summary>
        public Object() { }
    }

    public partial class Exception : System.Exception
    {
        /// <summary>
        /// This class derives straight from System.Exception here; in Mono.Android it comes through
        /// Java.Lang.Throwable.
        /// </summary>
        public Exception() { }
        public Exception(string message) : base(message) { }
    }

    public partial class Integer : Object
    {
        public static int ParseInt(string s)
        {
            int value;
            if (!int.TryParse(s, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out value))
                throw new NumberFormatException("Invalid int: \"" + s + "\"");
            return value;
        }
    }

    public class IllegalStateException : Exception
    {
        public IllegalStateException(string message) : base(message) { }
    }

    public class IllegalArgumentException : Exception
    {
        public IllegalArgumentException(string message) : base(message) { }
    }

    public class NumberFormatException : Exception
    {
        public NumberFormatException(string message) : base(message) { }
    }

}

namespace Java.Util
{
    public class Locale : Java.Lang.Object
    {
        public Locale(string language) { Language = (language ?? string.Empty).ToLowerInvariant(); }
        public string Language { get; private set; }
        public override string ToString() { return Language; }
    }
}

namespace Android.Runtime
{
    /// <summary>Runs the app's Resource.UpdateIdValues once, which gives the library resource
    /// classes the app's ids.</summary>
    public static class ResourceIdManager
    {
        static bool done;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void UpdateIdValues()
        {
            if (done)
                return;
            done = true;
            var caller = Assembly.GetCallingAssembly();
            foreach (var t in caller.GetTypes())
            {
                if (t.Name != "Resource" || t.IsNested)
                    continue;
                var m = t.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static);
                if (m != null)
                    m.Invoke(null, null);
            }
        }
    }
}

namespace Org.Json
{
    public class JSONException : Java.Lang.Exception
    {
        public JSONException(string message) : base(message) { }
    }

    public class JSONObject : Java.Lang.Object
    {
        readonly JObject obj;

        public JSONObject(string json)
        {
            try
            {
                obj = JObject.Parse(json);
            }
            catch (System.Exception ex)
            {
                throw new JSONException(ex.Message);
            }
        }

        public bool Has(string name) { return obj[name] != null; }

        JToken Get(string name)
        {
            var token = obj[name];
            if (token == null)
                throw new JSONException("No value for " + name);
            return token;
        }

        public string GetString(string name)
        {
            var token = Get(name);
            return token.Type == JTokenType.String ? (string)token : token.ToString(Newtonsoft.Json.Formatting.None);
        }

        public int GetInt(string name)
        {
            try
            {
                return Get(name).Value<int>();
            }
            catch (JSONException) { throw; }
            catch (System.Exception)
            {
                throw new JSONException("Value at " + name + " is not an int");
            }
        }

        public override string ToString() { return obj.ToString(Newtonsoft.Json.Formatting.None); }
    }
}
