/*
 * Carries one project's listing fields, filled from XML attributes.
 */
namespace QuasaLia.WAModel.Common
{
    public class ProjectShowModel
    {
        public int ProjectID;
        public string ProjectName, ProjectDescription, UserName, Category;
        public System.DateTime CreateTime;
    }
}
