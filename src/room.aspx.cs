/*
 * Books hotel rooms for a logged-in customer. It requires a CustomerID in session, shows the
 * nightly rate in Label8 and the total in Label10 as the type and count change. The submit button
 * inserts a roombook row and then redirects to cdbr.aspx with the booking details in the query
 * string.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;

namespace SelsaLia
{
    public partial class room : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // A one-argument Response.Redirect ends the response, so TextBox3 is filled only when
            // a customer id exists in session.
            if (Session["CustomerID"] == null)
            {
                Response.Redirect("login.aspx");
            }
            TextBox3.Text = Session["CustomerID"].ToString();
        }

        protected void Button2_Click(object sender, EventArgs e)
        {
            SqlConnection Conn = new SqlConnection(ConfigurationManager.ConnectionStrings["Database32"].ConnectionString);
            Conn.Open();
            // All seven columns are bound as parameters, using the string values held by the
            // controls and the session-filled TextBox3.
            SqlCommand cmd = new SqlCommand("Insert into roombook (CustomerID,Type_of_Rooms,No_of_Rooms,No_of_Adults,No_of_Children,Check_In,Check_Out) values (@CustomerID,@TypeOfRooms,@NoOfRooms,@NoOfAdults,@NoOfChildren,@CheckIn,@CheckOut)", Conn);
            cmd.Parameters.AddWithValue("@CustomerID", TextBox3.Text);
            cmd.Parameters.AddWithValue("@TypeOfRooms", DropDownList7.SelectedValue);
            cmd.Parameters.AddWithValue("@NoOfRooms", DropDownList6.SelectedValue);
            cmd.Parameters.AddWithValue("@NoOfAdults", DropDownList5.SelectedValue);
            cmd.Parameters.AddWithValue("@NoOfChildren", DropDownList2.SelectedValue);
            cmd.Parameters.AddWithValue("@CheckIn", txtDate1.Text);
            cmd.Parameters.AddWithValue("@CheckOut", txtDate2.Text);
            // The finally always closes the connection; if the insert throws, the exception
            // propagates and no redirect happens.
            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                Conn.Close();
            }
            // Runs only after the insert succeeds, forwarding the same values to the confirmation
            // page.
            Response.Redirect("cdbr.aspx?CustomerId="+TextBox3.Text+"&Typesofrooms="+DropDownList7.SelectedValue+"&NoofRooms="+DropDownList6.SelectedValue+"&NoofAdults="+DropDownList5.SelectedValue+"&NoofChildren="+DropDownList2.SelectedValue+"&CheckIn="+txtDate1.Text+"&CheckOut="+txtDate2.Text);

           
        }

        protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            Response.Redirect("Afterlogin.aspx");

        }


        /// <summary>
        /// Total per night is rooms times rate, e.g. 2 rooms of a non-Double Bed type gives 2 *
        /// 1999 = 3998; Convert.ToInt32 throws on a non-integer count.
        /// </summary>
        protected void DropDownList6_SelectedIndexChanged1(object sender, EventArgs e)
        {
            if (DropDownList7.SelectedValue == "Double Bed")
            {
                Label10.Text = (Convert.ToInt32(DropDownList6.SelectedValue) * 2999).ToString();

               
            }
            else
            {
                Label10.Text = (Convert.ToInt32(DropDownList6.SelectedValue) * 1999).ToString();
            }
        }

        /// <summary>
        /// The rate shown here must stay in step with the multipliers used for the total.
        /// </summary>
        protected void DropDownList7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DropDownList7.SelectedValue == "Double Bed")
            {

                Label8.Text = "2999/Night";
            }
            else
            {
                Label8.Text = "1999/Night";
            }
        }

        protected void DropDownList2_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        protected void DropDownList5_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
    }
}
