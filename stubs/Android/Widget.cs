// Stand-in for Mono.Android's Android.Widget: the widgets, adapters and Toast the app calls.
// Lists ask their adapter for every row (there is no screen height); rows are kept and handed
// back as convertView on the next layout, as Android recycles them.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Views.Animations;

namespace Android.Widget
{
    public enum ToastLength { Short = 0, Long = 1 }

    public enum LayoutRules { AlignParentLeft = 9, AlignParentRight = 11, CenterInParent = 13, CenterVertical = 15 }

    public partial class Toast : Java.Lang.Object
    {
        readonly string text;
        readonly global::Android.Host.Device device;

        Toast(Context context, string text)
        {
            this.text = text;
            device = context.Dev;
        }

        /// <summary>
        /// The duration is ignored here, unlike Android, where it sets how long the toast stays on
        /// screen.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) { return new Toast(context, text); }

        public void Show() { device.Toast(text); }
    }

    public partial class TextView : View
    {
        string text = string.Empty;
        Java.Lang.ICharSequence formatted;

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? string.Empty;
                formatted = null;
            }
        }

        public Java.Lang.ICharSequence TextFormatted
        {
            get { return formatted ?? new Java.Lang.String(text); }
            set
            {
                text = value == null ? string.Empty : value.ToString();
                formatted = value;
            }
        }

        public string Hint { get; set; }
        public Typeface Typeface { get; private set; }
        public Color TextColor { get; private set; }
        /// <summary>In scaled pixels, as Android's setter takes it.</summary>
        public float TextSize { get; set; }

        public void SetTextSize(ComplexUnitType unit, float size)
        {
            // Only Px is converted, dividing by density. Any other unit keeps its number as given.
            // Android instead converts every unit to pixels, and its TextSize getter returns
            // pixels.
            TextSize = unit == ComplexUnitType.Px ? size / Context.Resources.DisplayMetrics.Density : size;
        }
        public GravityFlags Gravity { get; set; }

        /// <summary>
        /// The style is dropped here, unlike Android, which applies it to the typeface and fakes
        /// bold or italic where the font lacks them.
        /// </summary>
        public void SetTypeface(Typeface tf, TypefaceStyle style) { Typeface = tf; }

        public void SetTextColor(Color color) { TextColor = color; }
    }

    public partial class EditText : TextView
    {
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public abstract partial class CompoundButton : Button
    {
        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool Checked { get; set; }

        public void Toggle() { Checked = !Checked; }

        // A tap flips the state before the click listeners run.
        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }
    }

    public partial class ToggleButton : CompoundButton
    {
        public ToggleButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class ImageView : View
    {
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public int ImageResource { get; private set; }
        public global::Android.Net.Uri ImageUri { get; private set; }

        public void SetImageResource(int resId)
        {
            ImageResource = resId;
            ImageUri = null;
        }

        public void SetImageURI(global::Android.Net.Uri uri)
        {
            ImageUri = uri;
            ImageResource = 0;
        }

        internal string ImageName(global::Android.Host.Device device)
        {
            if (ImageUri != null)
                return ImageUri.ToString();
            if (ImageResource == 0)
                return "none";
            return device.Res.Name("Drawable", ImageResource) ?? ImageResource.ToString();
        }
    }

    public partial class ImageButton : ImageView
    {
        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class ScrollView : FrameLayout
    {
        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public GravityFlags Gravity { get; private set; }

        public void SetGravity(GravityFlags gravity) { Gravity = gravity; }

        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public GravityFlags Gravity { get; set; }
        }
    }

    public partial class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public new partial class LayoutParams : MarginLayoutParams
        {
            public readonly List<LayoutRules> Rules = new List<LayoutRules>();
            public LayoutParams(int width, int height) : base(width, height) { }
            /// <summary>
            /// Each call appends, so a verb added twice is listed twice. Android keeps one slot per
            /// verb.
            /// </summary>
            public void AddRule(LayoutRules verb) { Rules.Add(verb); }
        }
    }

    public partial class Scroller : Java.Lang.Object
    {
        public Scroller(Context context) : this(context, null) { }

        public Scroller(Context context, IInterpolator interpolator) { Interpolator = interpolator; }

        public IInterpolator Interpolator { get; private set; }
        public int StartX { get; private set; }
        public int StartY { get; private set; }
        public int FinalX { get; private set; }
        public int FinalY { get; private set; }
        public int Duration { get; private set; }

        public virtual void StartScroll(int startX, int startY, int dx, int dy, int duration)
        {
            StartX = startX;
            StartY = startY;
            FinalX = startX + dx;
            FinalY = startY + dy;
            Duration = duration;
        }
    }

    public interface IListAdapter
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);

        /// <summary>
        /// This is empty here, unlike Android, which tells each registered observer that the data
        /// changed.
        /// </summary>
        public void NotifyDataSetChanged() { }
    }

    public abstract partial class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }

        /// <summary>The item when it is a Java object (a plain .NET item has no Java form: null).</summary>
        public override Java.Lang.Object GetItem(int position) { return this[position] as Java.Lang.Object; }
    }

    public abstract partial class AdapterView : ViewGroup
    {
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public bool PerformItemClick(View view, int position, long id)
        {
            var handler = ItemClick;
            if (handler == null)
                return false;
            handler(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }

        internal abstract View RowAt(int position);
        internal abstract long ItemIdAt(int position);

        public partial class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }
            public AdapterView Parent { get; private set; }
            public View View { get; private set; }
            public int Position { get; private set; }
            public long Id { get; private set; }
        }
    }

    public abstract partial class AbsListView : AdapterView
    {
        IListAdapter adapter;
        readonly List<View> rows = new List<View>();

        protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public virtual IListAdapter Adapter
        {
            get { return adapter; }
            set
            {
                adapter = value;
                rows.Clear();
            }
        }

        public int ItemCount { get { return adapter == null ? 0 : Math.Max(0, adapter.Count); } }

        internal virtual List<View> Headers { get { return new List<View>(); } }
        internal virtual List<View> Footers { get { return new List<View>(); } }

        // NotifyDataSetChanged needs no observer here: every layout binds all rows again.
        /// <summary>Asks the adapter for each row, giving back the row it made before as
        /// convertView; returns headers, rows and footers in position order.</summary>
        internal List<View> LayoutRows()
        {
            var shown = new List<View>();
            int position = 0;
            foreach (var h in Headers)
            {
                h.ListPosition = position++;
                shown.Add(h);
            }
            int count = ItemCount;
            while (rows.Count > count)
                rows.RemoveAt(rows.Count - 1);
            for (int i = 0; i < count; i++)
            {
                var old = i < rows.Count ? rows[i] : null;
                var row = adapter.GetView(i, old, this);
                if (i < rows.Count)
                    rows[i] = row;
                else
                    rows.Add(row);
                if (row != null)
                {
                    row.ListPosition = position;
                    row.ParentGroup = this;
                    shown.Add(row);
                }
                position++;
            }
            foreach (var f in Footers)
            {
                f.ListPosition = position++;
                shown.Add(f);
            }
            return shown;
        }

        internal override View RowAt(int position)
        {
            foreach (var v in LayoutRows())
                if (v.ListPosition == position)
                    return v;
            return null;
        }

        internal override long ItemIdAt(int position)
        {
            int i = position - Headers.Count;
            return adapter != null && i >= 0 && i < ItemCount ? adapter.GetItemId(i) : -1;
        }

        /// <summary>
        /// This searches the list itself, its headers and its footers, but not the adapter's rows.
        /// Android also finds views inside rows that are on screen.
        /// </summary>
        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
                return this;
            foreach (var v in Headers)
            {
                var found = v.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            foreach (var v in Footers)
            {
                var found = v.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        public new partial class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public partial class ListView : AbsListView
    {
        readonly List<View> headers = new List<View>();
        readonly List<View> footers = new List<View>();

        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        internal override List<View> Headers { get { return headers; } }
        internal override List<View> Footers { get { return footers; } }

        public void AddHeaderView(View v) { AddHeaderView(v, null, true); }

        /// <summary>
        /// The data and isSelectable arguments are ignored here, unlike Android, which returns data
        /// as the header's item and uses isSelectable to decide whether the header can be selected
        /// or clicked.
        /// </summary>
        public void AddHeaderView(View v, Java.Lang.Object data, bool isSelectable)
        {
            v.ParentGroup = this;
            headers.Add(v);
        }

        public void AddFooterView(View v, Java.Lang.Object data, bool isSelectable)
        {
            v.ParentGroup = this;
            footers.Add(v);
        }
    }

    public partial class GridView : AbsListView
    {
        public GridView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
