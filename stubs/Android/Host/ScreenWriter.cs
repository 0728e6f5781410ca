// Part of the headless device that stands in for Android: prints the visible view tree as text
// (what the console shows) and lists the visible views (what a command can reach).
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Support.V4.View;
using Android.Support.V4.Widget;

namespace Android.Host
{
    /// <summary>
    /// Console text is built in one buffer. Visit walks only visible views through Shown, puts list
    /// rows two levels under a #position line and pager pages one level in. Describe gives each
    /// view one line or none, so an unnamed plain view adds no line but its children still print.
    /// </summary>
    internal sealed class ScreenWriter
    {
        readonly StringBuilder sb = new StringBuilder();
        readonly Device device;

        public ScreenWriter(Device device) { this.device = device; }

        public void Line(int depth, string text)
        {
            sb.Append(' ', depth * 2).Append(text.Replace("\r", "").Replace("\n", "\\n")).Append('\n');
        }

        public override string ToString() { return sb.ToString(); }

        /// <summary>Children as they are on screen: the pager's current page, open drawers only,
        /// list rows laid out by the adapter.</summary>
        internal static IEnumerable<View> Shown(View view)
        {
            var list = view as AbsListView;
            if (list != null)
                return list.LayoutRows();
            var pager = view as ViewPager;
            if (pager != null)
            {
                var page = pager.CurrentPageView();
                return page == null ? Enumerable.Empty<View>() : new[] { page };
            }
            var drawer = view as DrawerLayout;
            if (drawer != null)
                return drawer.Children.Where((c, i) => i == 0 || drawer.IsDrawerOpen(0)).ToList();
            var group = view as ViewGroup;
            return group != null ? group.Children.ToList() : Enumerable.Empty<View>();
        }

        internal static IEnumerable<View> Visible(View root)
        {
            if (root == null || root.Visibility != ViewStates.Visible)
                yield break;
            yield return root;
            foreach (var child in Shown(root))
                foreach (var v in Visible(child))
                    yield return v;
        }

        public void Write(View root) { Visit(root, 0); }

        void Visit(View view, int depth)
        {
            if (view == null || view.Visibility != ViewStates.Visible)
                return;
            var text = Describe(view);
            if (text != null)
                Line(depth, text);
            var list = view as AbsListView;
            foreach (var child in Shown(view))
            {
                if (list != null)
                {
                    Line(depth + 1, "#" + child.ListPosition);
                    Visit(child, depth + 2);
                }
                else
                    Visit(child, text != null && (view is ViewPager) ? depth + 1 : depth);
            }
        }

        static string Drawn(View v)
        {
            var canvas = new Android.Graphics.Canvas();
            v.OnDraw(canvas);
            return canvas.Dots.ToString();
        }

        string Describe(View v)
        {
            var id = device.IdName(v);
            string text = null, drawn;
            if (v is SwipeRefreshLayout)
                text = id == null ? null : id + (((SwipeRefreshLayout)v).Refreshing ? " [refreshing]" : " [pull to refresh]");
            else if (v is ViewPager)
            {
                var p = (ViewPager)v;
                text = (id ?? "pager") + ": page " + (p.CurrentItem + 1) + " of " + (p.Adapter == null ? 0 : p.Adapter.Count);
            }
            else if (v is AbsListView)
                text = (id ?? "list") + ": " + ((AbsListView)v).ItemCount + " items";
            else if (v is DrawerLayout)
                text = id == null ? null : id + ": drawer " + (((DrawerLayout)v).IsDrawerOpen(0) ? "open" : "closed");
            else if (v is WebView)
                text = (id ?? "web") + " [web: " + ((WebView)v).Url + (((WebView)v).Title != null ? " \"" + ((WebView)v).Title + "\"" : "") + "]";
            else if (v is EditText)
            {
                var e = (EditText)v;
                text = (id ?? "edit") + ": \"" + e.Text + "\"" + (e.Text.Length == 0 && !string.IsNullOrEmpty(e.Hint) ? " (hint: " + e.Hint + ")" : "");
            }
            else if (v is TextView)
            {
                var t = (TextView)v;
                if (id != null)
                    text = id + ": \"" + t.Text + "\"";
                else if (t.Text.Length > 0)
                    text = "\"" + t.Text + "\"";
                if (text != null && v is CompoundButton)
                    text += ((CompoundButton)v).Checked ? " [on]" : " [off]";
            }
            else if (v is ImageView)
            {
                if (id != null)
                    text = id + " [image: " + ((ImageView)v).ImageName(device) + "]";
            }
            else if (id != null && (drawn = Drawn(v)).Length > 0)
                text = id + ": " + drawn;
            else if (id != null && v.HasClickListener)
                text = id + " [tap]";
            else if (id != null && v.BackgroundColor.HasValue)
                text = id + " [background: " + v.BackgroundColor.Value + "]";
            if (text == null)
                return null;
            if (!v.Enabled)
                text += " (disabled)";
            if (v.Selected)
                text += " (selected)";
            return text;
        }
    }
}
