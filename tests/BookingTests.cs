/*
 * Checks, on both booking pages, that an anonymous visitor is redirected to login, and that a new
 * customer can price, book and review a room that the staff listing then shows. Each selection is
 * its own postback, so every Post works from the page the previous request left in site.Page.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace SelsaLia.Tests
{
    public class BookingTests
    {
        [Theory]
        [InlineData("Bookroom.aspx", "Label4", "Label2")]
        [InlineData("room.aspx", "Label8", "Label10")]
        public void CustomerBooksRoomAndStaffSeesIt(string page, string price, string total)
        {
            Assert.Equal("/login.aspx", new Site().Get(page).Headers.Location.OriginalString);
            Site site = Site.LoggedIn();
            site.Get(page);
            site.Post(page, "DropDownList7=Double Bed");
            Assert.Contains("<span id=\"" + price + "\">2999/Night</span>", site.Page);
            site.Post(page, "DropDownList6=2");
            // Two rooms at 2999 give 2 × 2999 = 5998.
            Assert.Contains("<span id=\"" + total + "\">5998</span>", site.Page);

            string confirmation = site.Post(page, "DropDownList5=3", "DropDownList2=1", "txtDate1=2027-01-10", "txtDate2=2027-01-12", "Button2=Book").Headers.Location.OriginalString;
            // The customer id comes from the confirmation redirect, so the staff row can be
            // matched to it.
            string customer = Regex.Match(confirmation, @"^/cdbr\.aspx\?CustomerId=(\d+)&").Groups[1].Value;
            site.Get(confirmation);
            Assert.Contains("Room type: Double Bed<br />", site.Page);
            Assert.Contains("Check out: 2027-01-12<br />", site.Page);

            site.Get("rafterlogin.aspx");
            Assert.Contains("<td>" + customer + "</td><td>Double Bed</td><td>2</td><td>3</td><td>1</td><td>2027-01-10</td><td>2027-01-12</td>", site.Page);
        }
    }
}
