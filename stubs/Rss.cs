// Stand-in for the RSS library: only the members that the feed page calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Rss
{
    public class RssGuid { public string Name; }
    public class RssCategory { public string Name; }

    public class RssItem
    {
        public string Title, Description, Comments, Author;
        public Uri Link;
        public DateTime PubDate;
        public RssGuid Guid;
        public List<RssCategory> Categories = new List<RssCategory>();
    }

    public class RssChannel
    {
        public string Title, Description, Language, WebMaster, ManagingEditor, Copyright;
        public Uri Link;
        public DateTime PubDate, LastBuildDate;
        public List<RssItem> Items = new List<RssItem>();
    }

    public class RssFeed
    {
        System.Text.Encoding encoding;
        public List<RssChannel> Channels = new List<RssChannel>();

        public RssFeed(System.Text.Encoding encoding) { this.encoding = encoding; }

        public void Write(Stream stream)
        {
            new XDocument(new XDeclaration("1.0", encoding.WebName, null), new XElement("rss", new XAttribute("version", "2.0"),
                Channels.Select(c => new XElement("channel", new XElement("title", c.Title), new XElement("link", c.Link),
                    new XElement("description", c.Description), new XElement("language", c.Language),
                    new XElement("copyright", c.Copyright), new XElement("managingEditor", c.ManagingEditor),
                    new XElement("webMaster", c.WebMaster), new XElement("pubDate", Date(c.PubDate)),
                    new XElement("lastBuildDate", Date(c.LastBuildDate)),
                    c.Items.Select(i => new XElement("item", new XElement("title", i.Title), new XElement("link", i.Link),
                        new XElement("description", i.Description), new XElement("author", i.Author),
                        new XElement("comments", i.Comments), new XElement("guid", i.Guid.Name),
                        new XElement("pubDate", Date(i.PubDate)),
                        i.Categories.Select(category => new XElement("category", category.Name)))))))).Save(stream);
        }

        static string Date(DateTime date) { return date.ToUniversalTime().ToString("r"); }
    }
}
