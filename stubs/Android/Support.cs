// Stand-in for the Android support library v4 the app uses: fragments (Android.Support.V4.App),
// ViewPager and its adapters (Android.Support.V4.View), DrawerLayout and SwipeRefreshLayout
// (Android.Support.V4.Widget). Fragments run on their activity's lifecycle on the device.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.App
{
    using View = global::Android.Views.View;

    public partial class Fragment : Java.Lang.Object
    {
        internal bool Resumed;

        public Fragment() { }

        public FragmentActivity Activity { get; internal set; }
        public FragmentManager FragmentManager { get; internal set; }
        /// <summary>The device keeps one manager per activity: pages added through this one sit
        /// inside the fragment's view and are removed with it.</summary>
        public FragmentManager ChildFragmentManager { get { return FragmentManager; } }
        public View View { get; internal set; }
        public bool RetainInstance { get; set; }

        public Resources Resources
        {
            get
            {
                if (Activity == null)
                    throw new Java.Lang.IllegalStateException("Fragment " + GetType().Name + " not attached to Activity");
                return Activity.Resources;
            }
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }
        public virtual void OnResume() { }
        public virtual void OnPause() { }

        /// <summary>
        /// With no activity attached this throws NullReferenceException, where the support library
        /// throws IllegalStateException saying the fragment is not attached to an activity.
        /// </summary>
        public void StartActivity(Intent intent) { Activity.StartActivity(intent); }
    }

    public partial class FragmentActivity : global::Android.App.Activity
    {
        FragmentManager fragments;

        public FragmentManager SupportFragmentManager { get { return fragments ?? (fragments = new FragmentManager(this)); } }

        /// <summary>Asks for the options menu to be built again; this device shows none.</summary>
        public void SupportInvalidateOptionsMenu() { }

        internal override void PerformResume()
        {
            base.PerformResume();
            SupportFragmentManager.ResumeAll();
        }

        internal override void PerformPause()
        {
            SupportFragmentManager.PauseAll();
            base.PerformPause();
        }
    }

    public partial class FragmentManager : Java.Lang.Object
    {
        readonly FragmentActivity activity;
        readonly List<Fragment> added = new List<Fragment>();

        internal FragmentManager(FragmentActivity activity) { this.activity = activity; }

        public FragmentTransaction BeginTransaction() { return new FragmentTransaction(this); }

        /// <summary>Runs the fragment's OnCreateView into container (null: the caller keeps the
        /// view) and resumes it when its activity is resumed.</summary>
        internal View Add(Fragment fragment, ViewGroup container)
        {
            fragment.Activity = activity;
            fragment.FragmentManager = this;
            added.Add(fragment);
            fragment.View = fragment.OnCreateView(LayoutInflater.From(activity), container, null);
            if (container != null && fragment.View != null)
                container.AddView(fragment.View);
            if (activity.Resumed)
                Resume(fragment);
            return fragment.View;
        }

        internal void Replace(int containerViewId, Fragment fragment)
        {
            var container = activity.FindViewById(containerViewId) as ViewGroup;
            if (container == null)
                throw new Java.Lang.IllegalArgumentException("No view found for id 0x" + containerViewId.ToString("x") + " for fragment " + fragment.GetType().Name);
            foreach (var old in added.Where(f => f.View != null && f.View.ParentGroup == container).ToList())
                Remove(old);
            Add(fragment, container);
        }

        /// <summary>Removes the fragment and the fragments whose views are inside its view.</summary>
        internal void Remove(Fragment fragment)
        {
            foreach (var inner in added.Where(f => f != fragment && Inside(f.View, fragment.View)).ToList())
                Remove(inner);
            if (fragment.Resumed)
            {
                fragment.Resumed = false;
                fragment.OnPause();
            }
            added.Remove(fragment);
            if (fragment.View != null && fragment.View.ParentGroup != null)
                fragment.View.ParentGroup.RemoveView(fragment.View);
            fragment.Activity = null;
        }

        static bool Inside(View view, View root)
        {
            for (var v = view; v != null; v = v.ParentGroup)
                if (v == root)
                    return true;
            return false;
        }

        void Resume(Fragment fragment)
        {
            if (fragment.Resumed)
                return;
            fragment.Resumed = true;
            fragment.OnResume();
        }

        internal void ResumeAll()
        {
            foreach (var f in added.ToList())
                Resume(f);
        }

        internal void PauseAll()
        {
            foreach (var f in added.ToList())
            {
                if (!f.Resumed)
                    continue;
                f.Resumed = false;
                f.OnPause();
            }
        }

        internal void Post(Action action) { activity.Dev.Ui.Enqueue(action, 0); }
    }

    public partial class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager manager;
        readonly List<Action> ops = new List<Action>();

        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment)
        {
            ops.Add(() => manager.Replace(containerViewId, fragment));
            return this;
        }

        /// <summary>Schedules the transaction on the UI thread, as Android does; -1: no back stack.</summary>
        public int Commit()
        {
            // The copy of ops is what runs, so operations added after Commit are not part of this
            // run; Commit may also be called again here and runs its operations again, where the
            // support library throws IllegalStateException on a second commit.
            var run = ops.ToList();
            manager.Post(() => run.ForEach(op => op()));
            return -1;
        }
    }

    public abstract partial class FragmentPagerAdapter : global::Android.Support.V4.View.PagerAdapter
    {
        readonly FragmentManager manager;

        protected FragmentPagerAdapter(FragmentManager fm) { manager = fm; }

        public abstract Fragment GetItem(int position);

        internal override View CreatePage(global::Android.Support.V4.View.ViewPager pager, int position)
        {
            return manager.Add(GetItem(position), null);
        }
    }

    public abstract partial class FragmentStatePagerAdapter : global::Android.Support.V4.View.PagerAdapter
    {
        readonly FragmentManager manager;

        protected FragmentStatePagerAdapter(FragmentManager fm) { manager = fm; }

        public abstract Fragment GetItem(int position);

        internal override View CreatePage(global::Android.Support.V4.View.ViewPager pager, int position)
        {
            // This works exactly as FragmentPagerAdapter does in this stub: no fragment state is
            // saved or restored, and a page's fragment is never destroyed when the pager drops the
            // page, unlike the support library's state adapter.
            return manager.Add(GetItem(position), null);
        }
    }
}

namespace Android.Support.V4.View
{
    public static class GravityCompat
    {
        public const int Start = 8388611;
    }

    public abstract partial class PagerAdapter : Java.Lang.Object
    {
        internal ViewPager Pager;

        public abstract int Count { get; }

        internal abstract global::Android.Views.View CreatePage(ViewPager pager, int position);

        public void NotifyDataSetChanged()
        {
            if (Pager != null)
                Pager.DataSetChanged();
        }
    }

    /// <summary>Shows one page at a time, asking its adapter for a page when it is first shown.</summary>
    public partial class ViewPager : ViewGroup
    {
        PagerAdapter adapter;
        int current;
        readonly Dictionary<int, global::Android.Views.View> pages = new Dictionary<int, global::Android.Views.View>();
        IOnPageChangeListener listener;

        public ViewPager(Context context) : base(context) { }
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public interface IOnPageChangeListener
        {
            void OnPageScrollStateChanged(int state);
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
        }

        public partial class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position) { Position = position; }
            public int Position { get; private set; }
        }

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        public PagerAdapter Adapter
        {
            get { return adapter; }
            set
            {
                if (adapter != null)
                    adapter.Pager = null;
                adapter = value;
                pages.Clear();
                current = 0;
                if (adapter != null)
                    adapter.Pager = this;
            }
        }

        public int CurrentItem
        {
            get { return current; }
            set { SetCurrentItem(value, true); }
        }

        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (adapter == null || adapter.Count <= 0)
                return;
            // smoothScroll is ignored here: the page changes at once, OnPageScrollStateChanged is
            // never called, and a single OnPageScrolled at offset 0 comes before OnPageSelected,
            // where the support library animates the change and reports each scroll state.
            item = Math.Max(0, Math.Min(item, adapter.Count - 1));
            if (item == current)
                return;
            current = item;
            if (listener != null)
            {
                listener.OnPageScrolled(item, 0f, 0);
                listener.OnPageSelected(item);
            }
            var handler = PageSelected;
            if (handler != null)
                handler(this, new PageSelectedEventArgs(item));
        }

        public void SetOnPageChangeListener(IOnPageChangeListener listener) { this.listener = listener; }

        internal void DataSetChanged()
        {
            pages.Clear();
            if (adapter != null && current >= adapter.Count)
                current = Math.Max(0, adapter.Count - 1);
        }

        /// <summary>The page on screen, made by the adapter the first time it is shown.</summary>
        internal global::Android.Views.View CurrentPageView()
        {
            if (adapter == null || adapter.Count <= 0)
                return null;
            global::Android.Views.View page;
            if (!pages.TryGetValue(current, out page))
            {
                page = adapter.CreatePage(this, current);
                pages[current] = page;
                if (page != null)
                    page.ParentGroup = this;
            }
            return page;
        }

        internal override global::Android.Views.View FindViewTraversal(int id)
        {
            if (Id == id)
                return this;
            foreach (var page in pages.Values)
            {
                var found = page == null ? null : page.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}

namespace Android.Support.V4.Widget
{
    /// <summary>The first child is the content; the others are the drawer, shown while open.</summary>
    public partial class DrawerLayout : ViewGroup
    {
        public const int LockModeUnlocked = 0;
        public const int LockModeLockedClosed = 1;
        public const int LockModeLockedOpen = 2;

        bool open;

        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        /// <summary>
        /// drawerGravity is ignored here, as gravity is in OpenDrawer and CloseDrawer: one flag
        /// answers for every drawer, where the support library checks the drawer at that gravity.
        /// </summary>
        public bool IsDrawerOpen(int drawerGravity) { return open; }

        public void OpenDrawer(int gravity) { open = true; }

        public void CloseDrawer(int gravity) { open = false; }

        public void SetDrawerLockMode(int lockMode)
        {
            if (lockMode == LockModeLockedClosed)
                open = false;
            else if (lockMode == LockModeLockedOpen)
                open = true;
        }
    }

    public partial class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool Refreshing { get; set; }
        public int[] ColorScheme { get; private set; }

        public event EventHandler Refresh;

        public void SetColorScheme(params int[] colorResIds) { ColorScheme = colorResIds; }

        /// <summary>The user's pull: the spinner shows and the listener is told.</summary>
        internal void PullToRefresh()
        {
            Refreshing = true;
            var handler = Refresh;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}

namespace Android.Support.V4.Content
{
    /// <summary>Named by the app's usings only.</summary>
    public static partial class ContextCompat
    {
    }
}
