/*
 * Logs in a customer by matching email and password against the register table. On a match it
 * stores the row's id, name and contact in session, which the booking pages need, and redirects to
 * Afterlogin.aspx. Otherwise it shows an error in Label4.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace SelsaLia
{
    public partial class login : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {


        }

        protected void Button1_Click(object sender, EventArgs e)
        {

            
            SqlConnection Conn = new SqlConnection(ConfigurationManager.ConnectionStrings["Database32"].ConnectionString);
            try
            {
                string email = TextBox1.Text;
                string password = TextBox2.Text;

                Conn.Open();
                SqlCommand cmd = new SqlCommand("select * from register where Email_id=@Email and Password =@Password", Conn);
                cmd.Parameters.AddWithValue("@Email", email);
                cmd.Parameters.AddWithValue("@Password", password);
                SqlDataReader dr = cmd.ExecuteReader();

                // Only the first matching row is read; any further matches are ignored.
                if (dr.Read())
                {
                    // These read by column ordinal from select *, so they depend on register's
                    // column order: 0 becomes CustomerID, 1 becomes Username, and 3 becomes
                    // Contact.
                    Session["CustomerID"] = dr.GetValue(0);
                    Session["Username"] = dr.GetValue(1);
                    Session["Contact"] = dr.GetValue(3);
                    Label4.Text = "Login Sucess.....!!";
                    Response.Redirect("Afterlogin.aspx");
                }
                else
                {
                    Label4.Text = "Email Is not correct Try again..!!";
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed connection, is written straight into the
                // response instead of the label.
                Response.Write(ex.Message);
            }
            finally
            {
                Conn.Close();
            }
        }


        protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            Response.Redirect("Registration.aspx");
        }

        protected void TextBox1_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
