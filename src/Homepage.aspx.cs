/*
 * Landing page whose buttons each redirect to another page: gallery, room and table booking,
 * registration, login, contact, facilities and a second login page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace SelsaLia
{
    public partial class Homepage : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            Response.Redirect("Gallery.aspx");
        }

        protected void Button3_Click(object sender, EventArgs e)
        {
            Response.Redirect("Bookroom.aspx");
        }

        protected void Button4_Click(object sender, EventArgs e)
        {
            Response.Redirect("Tablebook.aspx");
        }

        protected void Button5_Click(object sender, EventArgs e)
        {
            // This target has no .aspx extension and resolves through the friendly URL routing
            // enabled in RouteConfig.
            Response.Redirect("Registration");


        }

        protected void Button6_Click(object sender, EventArgs e)
        {
            Response.Redirect("login.aspx");
        }

        protected void Button7_Click(object sender, EventArgs e)
        {
            // Extensionless like Registration, so it relies on the same friendly URL routing.
            Response.Redirect("Contact");

        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            Response.Redirect("facilities.aspx");
        }

        protected void Button8_Click(object sender, EventArgs e)
        {
            Response.Redirect("rlogin.aspx");
        }
    }    
}
