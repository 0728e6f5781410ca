// Stand-in for Mono.Android's Android.Views (View, ViewGroup, LayoutInflater, Window...),
// Android.Views.Animations and Android.Views.InputMethods: the members the app calls.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public enum WindowFeatures { NoTitle = 1 }

    [Flags]
    public enum GravityFlags
    {
        Center = 17
    }

    public enum MotionEventActions { Down = 0, Up = 1 }

    public partial class MotionEvent : Java.Lang.Object
    {
        readonly float x;
        public MotionEvent(MotionEventActions action, float x) { Action = action; this.x = x; }
        public MotionEventActions Action { get; private set; }
        public float GetX() { return x; }
    }

    public partial class InflateException : Java.Lang.Exception
    {
        public InflateException(string message) : base(message) { }
    }

    public interface IViewParent
    {
        void RequestDisallowInterceptTouchEvent(bool disallowIntercept);
    }

    public partial class View : Java.Lang.Object
    {
        public const int NoId = -1;
        EventHandler click;

        public View(Context context)
        {
            Context = context;
            Id = NoId;
            Enabled = true;
        }

        public View(Context context, IAttributeSet attrs) : this(context) { }

        /// <summary>
        /// The Java handle and ownership are ignored, and the view takes the application context,
        /// unlike Mono.Android, where this constructor wraps an existing Java view and keeps its
        /// context.
        /// </summary>
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : this(global::Android.App.Application.Context) { }

        public Context Context { get; private set; }
        public virtual int Id { get; set; }
        public object Tag { get; set; }
        public virtual ViewStates Visibility { get; set; }
        public virtual bool Enabled { get; set; }
        public virtual bool Selected { get; set; }
        public float RotationY { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public IViewParent Parent { get { return ParentGroup; } }
        internal ViewGroup ParentGroup;
        internal int ListPosition;
        internal string LayoutIdName;
        public Color? BackgroundColor { get; private set; }
        public int BackgroundResource { get; private set; }
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }

        public event EventHandler Click
        {
            add { click += value; }
            remove { click -= value; }
        }

        internal bool HasClickListener { get { return click != null; } }

        public virtual bool PerformClick()
        {
            var handler = click;
            if (handler == null)
                return false;
            handler(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// This stub always returns false and never turns a touch into a click, unlike Android,
        /// where a clickable view returns true and runs its click listener on the up event.
        /// </summary>
        public virtual bool OnTouchEvent(MotionEvent e) { return false; }

        /// <summary>Asks for a redraw; this device draws nothing, the screen text is read live.</summary>
        public void Invalidate() { }

        /// <summary>The view's own drawing; the screen text shows the circles a custom view draws.</summary>
        protected internal virtual void OnDraw(Canvas canvas) { }

        public View FindViewById(int id) { return FindViewTraversal(id); }

        public T FindViewById<T>(int id) where T : View { return (T)FindViewById(id); }

        internal virtual View FindViewTraversal(int id) { return Id == id ? this : null; }

        public void SetBackgroundColor(Color color) { BackgroundColor = color; }

        public void SetBackgroundResource(int resid) { BackgroundResource = resid; }

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        /// <summary>Called once the inflater has added all children from the layout.</summary>
        protected internal virtual void OnFinishInflate() { }
    }

    public partial class ViewGroup : View, IViewParent
    {
        internal readonly List<View> Children = new List<View>();

        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void AddView(View child)
        {
            if (child.ParentGroup != null)
                throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.ParentGroup = this;
            Children.Add(child);
        }

        public virtual void RemoveView(View child)
        {
            if (Children.Remove(child))
                child.ParentGroup = null;
        }

        public virtual void RemoveAllViews()
        {
            foreach (var c in Children)
                c.ParentGroup = null;
            Children.Clear();
        }

        /// <summary>
        /// This stub only records the flag, unlike Android, which also passes the request on to its
        /// own parent.
        /// </summary>
        public virtual void RequestDisallowInterceptTouchEvent(bool disallowIntercept)
        {
            DisallowIntercept = disallowIntercept;
        }

        internal bool DisallowIntercept;

        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
                return this;
            foreach (var c in Children)
            {
                var found = c.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        public partial class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }

        public partial class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public partial class Window : Java.Lang.Object
    {
        readonly global::Android.Widget.FrameLayout decor;
        internal readonly global::Android.Widget.FrameLayout Content;

        public Window(Context context)
        {
            decor = new global::Android.Widget.FrameLayout(context);
            Content = new global::Android.Widget.FrameLayout(context);
            Content.Id = global::Android.Resource.Id.Content;
            decor.AddView(Content);
            Width = Height = ViewGroup.LayoutParams.MatchParent;
        }

        public View DecorView { get { return decor; } }
        public int Width { get; private set; }
        public int Height { get; private set; }

        public void SetLayout(int width, int height)
        {
            Width = width;
            Height = height;
        }

        internal void SetContent(View view)
        {
            Content.RemoveAllViews();
            if (view != null)
                Content.AddView(view);
        }
    }

    public partial class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;

        LayoutInflater(Context context) { this.context = context; }

        /// <summary>
        /// This stub makes a new inflater on each call, unlike Android, which returns the context's
        /// inflater service.
        /// </summary>
        public static LayoutInflater From(Context context) { return new LayoutInflater(context); }

        public View Inflate(int resource, ViewGroup root) { return Inflate(resource, root, root != null); }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            return global::Android.Host.Inflater.Inflate(context, resource, root, attachToRoot);
        }
    }
}

namespace Android.Views.Animations
{
    public interface IInterpolator { }
}

namespace Android.Views.InputMethods
{
    /// <summary>The soft keyboard: on this device nothing is drawn, so it is never shown.</summary>
    public partial class InputMethodManager : Java.Lang.Object
    {
    }
}
