/*
 * Enables friendly URLs so pages answer at extensionless addresses; Off stops redirecting .aspx
 * requests to them.
 */
using Microsoft.AspNet.FriendlyUrls;

namespace SelsaLia
{
    public static class RouteConfig
    {
        public static void RegisterRoutes(System.Web.Routing.RouteCollection routes)
        {
            var settings = new FriendlyUrlSettings();
            settings.AutoRedirectMode = RedirectMode.Off;
            routes.EnableFriendlyUrls(settings);
        }
    }
}
