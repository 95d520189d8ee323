/*
 * Code-behind whose load handler is empty; the page declares three SqlDataSource and GridView
 * pairs.
 */
using System;

namespace SelsaLia
{
    public partial class rafterlogin : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
