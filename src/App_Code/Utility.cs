/*
 * Wraps appSettings lookup and builds the application's base URL.
 */
using System.Configuration;
using System.Web;

public static class Utility
{
    public static string GetAppSetting(string key)
    {
        return ConfigurationManager.AppSettings[key];
    }

    public static string GetApplicationRootUrl()
    {
        HttpRequest request = HttpContext.Current.Request;
        return request.Url.GetLeftPart(System.UriPartial.Authority) + request.ApplicationPath.TrimEnd('/');
    }
}
