// Stand-in for Mono.Android's Android.Graphics: Color, Typeface, Bitmap, Canvas and Paint (nothing is
// drawn: a canvas keeps the circles drawn on it as dots for the screen text).
using System;
using System.Globalization;

namespace Android.Graphics
{
    public enum TypefaceStyle { Normal = 0, Bold = 1 }

    public struct Color
    {
        public Color(int r, int g, int b) : this(r, g, b, 255) { }

        public Color(int r, int g, int b, int a)
        {
            R = (byte)r;
            G = (byte)g;
            B = (byte)b;
            A = (byte)a;
        }

        public byte R { get; private set; }
        public byte G { get; private set; }
        public byte B { get; private set; }
        public byte A { get; private set; }

        public int ToArgb() { return (A << 24) | (R << 16) | (G << 8) | B; }

        public static Color Rgb(int red, int green, int blue) { return new Color(red, green, blue); }

        /// <summary>#RGB, #ARGB, #RRGGBB or #AARRGGBB.</summary>
        public static Color ParseColor(string colorString)
        {
            var hex = colorString.Trim().TrimStart('#');
            if (hex.Length == 3 || hex.Length == 4)
            {
                var wide = string.Empty;
                foreach (var c in hex)
                    wide += new string(c, 2);
                hex = wide;
            }
            uint v = uint.Parse(hex, NumberStyles.HexNumber);
            if (hex.Length == 6)
                v |= 0xff000000;
            else if (hex.Length != 8)
                throw new ArgumentException("Unknown color " + colorString);
            return new Color((int)((v >> 16) & 0xff), (int)((v >> 8) & 0xff), (int)(v & 0xff), (int)(v >> 24));
        }

        public override string ToString() { return "#" + ((uint)ToArgb()).ToString("x8"); }
    }

    public partial class Typeface : Java.Lang.Object
    {
        Typeface(string name, TypefaceStyle style)
        {
            Name = name;
            Style = style;
        }

        public string Name { get; private set; }
        public TypefaceStyle Style { get; private set; }

        public static readonly Typeface Default = new Typeface("sans-serif", TypefaceStyle.Normal);
        public static readonly Typeface DefaultBold = new Typeface("sans-serif", TypefaceStyle.Bold);

        /// <summary>A system font by family name; the name is kept, no glyph is drawn.</summary>
        public static Typeface Create(string familyName, TypefaceStyle style) { return new Typeface(familyName, style); }
    }

    public partial class Bitmap : Java.Lang.Object
    {
    }

    /// <summary>What a view's OnDraw draws on; this device keeps each circle as a dot of the
    /// screen text: filled (●) or outlined (○) by the paint's style.</summary>
    public partial class Canvas : Java.Lang.Object
    {
        internal readonly System.Text.StringBuilder Dots = new System.Text.StringBuilder();

        public void DrawCircle(float cx, float cy, float radius, Paint paint)
        {
            Dots.Append(paint.GetStyle() == Paint.Style.Stroke ? '\u25cb' : '\u25cf');
        }
    }

    public partial class Paint : Java.Lang.Object
    {
        Style style = Style.Fill;

        public Style GetStyle() { return style; }

        public void SetStyle(Style style) { this.style = style; }

        public sealed partial class Style : Java.Lang.Object
        {
            public static readonly Style Fill = new Style();
            public static readonly Style Stroke = new Style();

            Style() { }
        }
    }
}
