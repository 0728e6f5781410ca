/*
 * Shows news items in a sticky-header list grouped by date. The constructor flattens the
 * date-keyed dictionary into one list in the dictionary's enumeration order. It writes each key,
 * parsed as a date, into the item's NewsDate. GetView binds rows from that list. GetHeaderView and
 * GetHeaderId both format the same NewsDate, so consecutive rows whose dates format alike share
 * one sticky header.
 */
using Android.Widget;
using Android.App;
using Android.Views;
using Android.Graphics;
using System.Collections.Generic;
using System;
using StickyListHeaders;
using PelvaVan.Core;
using Squareup.Picasso;

namespace PelvaVan.Android
{
	public class NewsAdapter : BaseAdapter<News>, IStickyListHeadersAdapter 
	{
		private readonly Activity _context;
		private readonly Dictionary<string, List<News>> _dicItems;
		private readonly List<News> _lstNews;

		public NewsAdapter(Activity context, Dictionary<string, List<News>> dicItems):base ()
		{
			_context = context;
            _dicItems = dicItems;

            List<News> lstNews = new List<News>();
            News _news = new News();
            foreach (KeyValuePair<string, List<News>> item in _dicItems)
            {
                for (int i = 0; i < item.Value.Count; i++)
                {
                    _news = item.Value[i];
                    // Convert.ToDateTime parses the key with the current culture; a key that is
                    // not a date makes the constructor throw.
                    _news.NewsDate = Convert.ToDateTime(item.Key);
                    lstNews.Add(_news);
                    _news = null;
                }
            }
            _lstNews = lstNews;
		}

		public override int Count {
			get { return _lstNews.Count;}
		}

		public override News this [int index] {
			get { return _lstNews [index]; }
		}

		public override long GetItemId (int position)
		{
			return position;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
            NewsViewHolder vh = null;
            try 
            {
                if (convertView == null)
				{
                    vh = new NewsViewHolder();
					// Passing the parent with attachToRoot false applies the row's layout params
					// but leaves attaching the row to the list.
					convertView = _context.LayoutInflater.Inflate(Resource.Layout.NewsList, parent, false);

                    vh.txtTitle = convertView.FindViewById<TextView> (Resource.Id.txt_title);
                    vh.txtDescription = convertView.FindViewById<TextView> (Resource.Id.txt_description);
                    vh.imgBackList = convertView.FindViewById<ImageView> (Resource.Id.img_backlist);
                    vh.imgNews = convertView.FindViewById<RadiusImageView> (Resource.Id.img_news);
                    vh.imgNews.RadiusTopLeft = 20;
                    vh.imgNews.RadiusTopRight = 20;

                    // For Arabic the background image is mirrored horizontally. This runs only on
                    // inflate, so a row keeps the language that was in effect when it was created.
                    if (Utils.GetLanguage ().Equals ("ar")) {
                        vh.imgBackList.RotationY = 180f;
                    } else {
                        vh.imgBackList.RotationY = 0f;
                    }

                    convertView.Tag = vh;
                }
                else
                {
					// A recycled view without a NewsViewHolder tag leaves vh null, and the outer
					// catch logs the failure.
					vh = convertView.Tag as NewsViewHolder;
				}

                vh.txtTitle.SetTypeface (FontFactory.BoldSystemFont (_context), TypefaceStyle.Normal);
                vh.txtDescription.SetTypeface (FontFactory.SystemFont (_context), TypefaceStyle.Normal);

                try 
                {                
                    Picasso.With(_context)
                        .Load(_lstNews[position].NewsImageURL)
                        .Error(Resource.Drawable.noimage)
                        .Placeholder(Resource.Drawable.noimage)
                        .Into(vh.imgNews);
                } catch (Exception ex)
                {
                    Console.Error.WriteLine ("Error : ImageUrl::" + ex.Message);
                }

                vh.txtTitle.Text = _lstNews[position].Title;
                vh.txtDescription.Text = _lstNews[position].Description;

            } catch (Exception ex)
            {
                System.Console.WriteLine ("NewsAdapter->GetView" + ex.Message);
            }
			return convertView;
		}
			
		public View GetHeaderView (int position, View convertView, ViewGroup parent)
		{
			HeaderViewHolder vh = null;

			if (convertView == null)
			{
				vh = new HeaderViewHolder();
				convertView = _context.LayoutInflater.Inflate(Resource.Layout.NewsListHeader, parent, false);

                vh.txtNewsDate = convertView.FindViewById<TextView> (Resource.Id.txt_newsdate);

				convertView.Tag = vh;
			}
			else
			{
				vh = convertView.Tag as HeaderViewHolder;
			}	

            // Uses the same format as GetHeaderId, so the header text matches the grouping key.
            // The month abbreviation follows the current culture.
            vh.txtNewsDate.Text = _lstNews[position].NewsDate.ToString("dd MMM. yyyy");
			return convertView;
		}

		public string GetHeaderId (int position)
		{
            // Grouping uses the formatted day, so two items on the same day but at different times
            // share a header.
            return _lstNews[position].NewsDate.ToString("dd MMM. yyyy");
		}

		public class HeaderViewHolder : Java.Lang.Object
		{
            public TextView txtNewsDate {get; set;}
		}

		public class NewsViewHolder : Java.Lang.Object
        {
            public TextView txtTitle {get; set;}
            public TextView txtDescription {get; set;}
	        public ImageView imgBackList {get; set;}
            public RadiusImageView imgNews {get; set;}
		}
	}
}
