// Stand-in for an RSS reading library: reads an RSS 2.0 feed's channels and their items (title,
// link) from a web request.
using System;
using System.Net;
using System.Xml;
using System.Collections.Generic;

namespace Rss
{
	public class RssFeed
	{
		public List<RssChannel> Channels = new List<RssChannel>();

		public static RssFeed Read(HttpWebRequest request)
		{
			RssFeed feed = new RssFeed();
			XmlDocument xml = new XmlDocument();
			using (WebResponse response = request.GetResponse())
				xml.Load(response.GetResponseStream());
			foreach (XmlNode c in xml.SelectNodes("/rss/channel"))
			{
				RssChannel channel = new RssChannel();
				channel.Title = Text(c, "title");
				foreach (XmlNode i in c.SelectNodes("item"))
				{
					RssItem item = new RssItem();
					item.Title = Text(i, "title");
					Uri.TryCreate(Text(i, "link"), UriKind.Absolute, out item.Link);
					channel.Items.Add(item);
				}
				feed.Channels.Add(channel);
			}
			return feed;
		}

		private static string Text(XmlNode node, string name)
		{
			XmlNode child = node.SelectSingleNode(name);
			return child == null ? "" : child.InnerText.Trim();
		}
	}

	public class RssChannel
	{
		public string Title;
		public List<RssItem> Items = new List<RssItem>();
	}

	public class RssItem
	{
		public string Title;
		public Uri Link;

		// The URL box shows a bound item by its text.
		public override string ToString()
		{
			return Title;
		}
	}
}
