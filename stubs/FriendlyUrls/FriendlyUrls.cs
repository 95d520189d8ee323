// Stand-in for Microsoft.AspNet.FriendlyUrls, which NuGet does not serve here: only the members SelsaLia calls.
// Extensionless URLs serve their .aspx page, the SwitchView route records the chosen view in a cookie,
// and MobileMasterModule puts ~/Site.Mobile.Master in place of ~/Site.Master while the mobile view is on.
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Web.Routing;
using System.Web.UI;
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace Microsoft.AspNet.FriendlyUrls
{
    /// <summary>
    /// This stub's RedirectMode has only Off, unlike the library, which also offers Temporary and
    /// Permanent.
    /// </summary>
    public enum RedirectMode { Off }

    public class FriendlyUrlSettings
    {
        public RedirectMode AutoRedirectMode { get; set; }
    }

    public static class FriendlyUrlExtensions
    {
        /// <summary>
        /// The settings argument is ignored here, so no request for a .aspx URL is redirected to
        /// its extensionless form, as the library does in its Temporary and Permanent modes.
        /// </summary>
        public static void EnableFriendlyUrls(this RouteCollection routes, FriendlyUrlSettings settings)
        {
            routes.Add("AspNet.FriendlyUrls.SwitchView", new Route("__FriendlyUrls_SwitchView/{view}", new RouteValueDictionary { { "parameter", true } }, new SwitchViewHandler()));
            routes.Add(new ExtensionlessRoute());
        }
    }

    class ExtensionlessRoute : RouteBase
    {
        public override RouteData GetRouteData(HttpContextBase httpContext)
        {
            string path = httpContext.Request.AppRelativeCurrentExecutionFilePath;
            if (Path.HasExtension(path) || !HostingEnvironment.VirtualPathProvider.FileExists(path + ".aspx"))
                return null;
            return new RouteData(this, new PageRouteHandler(path + ".aspx"));
        }

        public override VirtualPathData GetVirtualPath(RequestContext requestContext, RouteValueDictionary values)
        {
            return null;
        }
    }

    class SwitchViewHandler : IRouteHandler, IHttpHandler
    {
        public bool IsReusable { get { return true; } }

        public IHttpHandler GetHttpHandler(RequestContext requestContext)
        {
            return this;
        }

        public void ProcessRequest(HttpContext context)
        {
            context.Response.Cookies.Add(new HttpCookie(WebFormsFriendlyUrlResolver.ViewCookie, (string)context.Request.RequestContext.RouteData.Values["view"]));
            context.Response.Redirect(context.Request.QueryString["ReturnUrl"], false);
        }
    }

    public class MobileMasterModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.PreRequestHandlerExecute += (sender, e) =>
            {
                Page page = application.Context.Handler as Page;
                if (page != null && WebFormsFriendlyUrlResolver.IsMobileView(new HttpContextWrapper(application.Context)))
                    page.PreInit += (s, a) =>
                    {
                        if (VirtualPathUtility.ToAppRelative(page.MasterPageFile) == "~/Site.Master")
                            page.MasterPageFile = "~/Site.Mobile.Master";
                    };
            };
        }

        public void Dispose()
        {
        }
    }
}

namespace Microsoft.AspNet.FriendlyUrls.Resolvers
{
    public static class WebFormsFriendlyUrlResolver
    {
        internal const string ViewCookie = "AspNet.FriendlyUrls.View";

        public static bool IsMobileView(HttpContextBase httpContext)
        {
            HttpCookie cookie = httpContext.Request.Cookies[ViewCookie];
            return cookie != null ? cookie.Value == "Mobile" : httpContext.Request.Browser.IsMobileDevice;
        }
    }
}
