/*
 * Returns one page of projects, newest first: each call reloads App_Data/Projects.xml, turns each
 * Project element's attributes into a ProjectShowModel and sorts the results by CreateTime.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Hosting;
using System.Xml.Linq;
using QuasaLia.WAModel.Common;

namespace QuasaLia.WADAL.Projects
{
    public class Project
    {
        /// <summary>
        /// pageIndex counts from 1: pageIndex 3 with pageSize 10 skips 20 and returns items 21 to
        /// 30, or fewer, or none past the end.
        /// </summary>
        public List<ProjectShowModel> GetNewestProjectShowModelList(int pageIndex, int pageSize)
        {
            return XDocument.Load(HostingEnvironment.MapPath("~/App_Data/Projects.xml")).Root.Elements("Project")
                .Select(p => new ProjectShowModel
                {
                    ProjectID = (int)p.Attribute("ProjectID"),
                    ProjectName = (string)p.Attribute("ProjectName"),
                    ProjectDescription = (string)p.Attribute("ProjectDescription"),
                    CreateTime = (System.DateTime)p.Attribute("CreateTime"),
                    UserName = (string)p.Attribute("UserName"),
                    Category = (string)p.Attribute("Category"),
                })
                .OrderByDescending(m => m.CreateTime)
                .Skip((pageIndex - 1) * pageSize).Take(pageSize).ToList();
        }
    }
}
