// Stand-in for StickyListHeaders: a list whose rows are grouped under headers. Rows with the same
// header id form a group, and the group's header view is shown above its first row.
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace StickyListHeaders
{
	public interface IStickyListHeadersAdapter : IListAdapter
	{
		View GetHeaderView (int position, View convertView, ViewGroup parent);
		string GetHeaderId (int position);
	}

	public class StickyListHeadersListView : ListView
	{
		IStickyListHeadersAdapter adapter;

		public StickyListHeadersListView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public new IStickyListHeadersAdapter Adapter {
			get { return adapter; }
			set {
				adapter = value;
				base.Adapter = value == null ? null : new HeaderRowAdapter (value);
			}
		}

		// The rows of the app's adapter, each first row of a group shown under its header.
		class HeaderRowAdapter : BaseAdapter
		{
			readonly IStickyListHeadersAdapter adapter;

			public HeaderRowAdapter (IStickyListHeadersAdapter adapter)
			{
				this.adapter = adapter;
			}

			public override int Count {
				get { return adapter.Count; }
			}

			public override Java.Lang.Object GetItem (int position)
			{
				return adapter.GetItem (position);
			}

			public override long GetItemId (int position)
			{
				return adapter.GetItemId (position);
			}

			public override View GetView (int position, View convertView, ViewGroup parent)
			{
				View row = adapter.GetView (position, null, parent);
				if (position > 0 && adapter.GetHeaderId (position) == adapter.GetHeaderId (position - 1))
					return row;

				LinearLayout group = new LinearLayout (parent.Context);
				group.AddView (adapter.GetHeaderView (position, null, group));
				group.AddView (row);
				return group;
			}
		}
	}
}
