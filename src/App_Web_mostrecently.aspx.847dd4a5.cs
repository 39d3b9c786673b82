/*
 * Serves an RSS feed of recent projects when the page loads. Page_Load builds one channel from app
 * settings and the application root URL. It turns each project model from the data layer, fetched
 * with arguments 1 and 12, into an item. It then writes the feed as UTF-8 XML to the response and
 * ends it.
 */
using System;

public class Rss_MostRecently : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{

    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        string sSiteName = Utility.GetAppSetting("SiteName");
        string sDescription = "示例站点最新项目";
        string sBaseUrl = Utility.GetApplicationRootUrl();
        string sWebMaster = Utility.GetAppSetting("RssWebMasterEmail");
        // The channel link goes through new Uri, so a root URL that is not absolute throws here
        // before any output is written.
        Rss.RssChannel channel = new Rss.RssChannel
        {
            Link = new Uri(sBaseUrl),
            Title = sSiteName,
            Description = sDescription,
            PubDate = DateTime.Now,
            LastBuildDate = DateTime.Now,
            Language = "zh-cn",
            WebMaster = sWebMaster,
            ManagingEditor = sWebMaster,
            Copyright = "QuasaLias | All rights reserved",
        };

        QuasaLia.WADAL.Projects.Project oProject = new QuasaLia.WADAL.Projects.Project();
        System.Collections.Generic.List<QuasaLia.WAModel.Common.ProjectShowModel> objModelList = oProject.GetNewestProjectShowModelList(1, 12);

        foreach (QuasaLia.WAModel.Common.ProjectShowModel objModel in objModelList)
        {
            // Joins the root URL, the detail page path and the project ID; for ID 7 the link ends
            // in "projectid=7".
            string sLink = string.Format("{0}/project/projectdetail.aspx?projectid={1}",
                                                            sBaseUrl, objModel.ProjectID);
            // The same detail link serves as the item's Link, Comments and Guid.
            Rss.RssItem item = new Rss.RssItem()
            {
                Title = objModel.ProjectName.ToString(),
                Link = new Uri(sLink),
                Description = objModel.ProjectDescription,
                Comments = sLink,
                PubDate = objModel.CreateTime,
                Author = objModel.UserName,
                Guid = new Rss.RssGuid() { Name = sLink },
            };

            item.Categories.Add(new Rss.RssCategory() { Name = objModel.Category });

            channel.Items.Add(item);
        }


        Rss.RssFeed feed = new Rss.RssFeed(System.Text.Encoding.UTF8);
        feed.Channels.Add(channel);

        // The content type is set before writing so clients read the body as XML.
        Response.ContentType = "text/xml";
        feed.Write(Response.OutputStream);
        // Ending the response stops page processing, so no page markup follows the feed.
        Response.End();


    }
}
