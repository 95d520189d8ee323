using System;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace SelsaLia
{
    [SuppressMessage("Microsoft.Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable", Justification = "serializer doesn't know about view switching semantics")]
    public partial class ViewSwitcher : System.Web.UI.UserControl
    {
        protected string CurrentView
        {
            get;
            private set; 
        }

        protected string AlternateView
        {
            get;
            private set; 
        }

        protected string SwitchUrl
        {
            get;
            private set;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Retrieve the current view from the mobile view context item
            bool isMobileView = WebFormsFriendlyUrlResolver.IsMobileView(new HttpContextWrapper(Context));
            CurrentView = isMobileView ? "Mobile" : "Desktop";
            AlternateView = isMobileView ? "Desktop" : "Mobile";
            
            string currentUrl = "AspNet.FriendlyUrls.SwitchView";
            System.Web.Routing.RouteBase currentRoute = System.Web.Routing.RouteTable.Routes[currentUrl];
            if (currentRoute == null)
            {
                Visible = false;
                return;
            }

            object routevalues = new { view = AlternateView, parameter = true };
            string url = GetRouteUrl(currentUrl, routevalues);

            url += "?ReturnUrl=" + HttpUtility.UrlEncode(Request.RawUrl);

            SwitchUrl = url;
        }
    }
}
