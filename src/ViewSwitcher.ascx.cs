/*
 * User control that offers a link to switch between the mobile and desktop rendering of the
 * current page. On load it decides the current view and picks the other one. It then builds a
 * switch URL that carries the current raw URL as ReturnUrl. If the friendly URL switch-view route
 * isn't registered, the control hides itself.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using Microsoft.AspNet.FriendlyUrls.Resolvers;

namespace SelsaLia
{
    [SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable", Justification = "serializer doesn't know about view switching semantics")]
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
            
            string switchViewRouteName = "AspNet.FriendlyUrls.SwitchView";
            // Without this route GetRouteUrl has nothing to build, so the control is hidden and
            // SwitchUrl stays null.
            if (System.Web.Routing.RouteTable.Routes[switchViewRouteName] == null)
            {
                Visible = false;
                return;
            }

            string url = GetRouteUrl(switchViewRouteName, new { view = AlternateView, parameter = true });

            url += "?ReturnUrl=" + HttpUtility.UrlEncode(Request.RawUrl);

            SwitchUrl = url;
        }
    }
}
