// Stand-in for Mono.Android's Android.Text and Android.Text.Style: styled text as the app builds
// it; a TextView shows its characters (styles are kept, not drawn).
using System.Collections.Generic;
using Android.Graphics;

namespace Android.Text
{
    public enum SpanTypes { ExclusiveExclusive = 33 }

    public partial class SpannableString : Java.Lang.Object, Java.Lang.ICharSequence
    {
        readonly string text;
        public readonly List<KeyValuePair<Java.Lang.Object, int[]>> Spans = new List<KeyValuePair<Java.Lang.Object, int[]>>();

        public SpannableString(string source) { text = source ?? string.Empty; }

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            Spans.Add(new KeyValuePair<Java.Lang.Object, int[]>(what, new[] { start, end, (int)flags }));
        }

        public override string ToString() { return text; }
    }
}

namespace Android.Text.Style
{
    public partial class StyleSpan : Java.Lang.Object
    {
        public StyleSpan(TypefaceStyle style) { Style = style; }
        public TypefaceStyle Style { get; private set; }
    }

    public partial class RelativeSizeSpan : Java.Lang.Object
    {
        public RelativeSizeSpan(float proportion) { SizeChange = proportion; }
        public float SizeChange { get; private set; }
    }
}

namespace Android.Text.Util
{
    /// <summary>Named by the app's usings only.</summary>
    public static partial class Linkify
    {
    }
}
