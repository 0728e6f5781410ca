// Stand-in for Picasso (Squareup.Picasso), the image loader. Images are never fetched on this
// device: Into keeps the requested URL on the ImageView as its image URI.
using Android.Content;
using Android.Widget;

namespace Squareup.Picasso
{
	public class Picasso
	{
		static readonly Picasso singleton = new Picasso ();

		public static Picasso With (Context context)
		{
			return singleton;
		}

		public RequestCreator Load (string path)
		{
			return new RequestCreator (path);
		}
	}

	public class RequestCreator
	{
		readonly string path;
		int errorResId;
		int placeholderResId;

		internal RequestCreator (string path)
		{
			this.path = path;
		}

		public RequestCreator Error (int errorResId)
		{
			this.errorResId = errorResId;
			return this;
		}

		public RequestCreator Placeholder (int placeholderResId)
		{
			this.placeholderResId = placeholderResId;
			return this;
		}

		// A request without a path shows the placeholder.
		public void Into (ImageView target)
		{
			if (path == null)
				target.SetImageResource (placeholderResId);
			else
				target.SetImageURI (global::Android.Net.Uri.Parse (path));
		}
	}
}
