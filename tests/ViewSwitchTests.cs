/*
 * Opens the contact page, follows its switch link twice, and checks that the view and the page
 * markup change to mobile and back again.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace SelsaLia.Tests
{
    public class ViewSwitchTests
    {
        readonly Site site = new Site();

        void Switch()
        {
            string link = Regex.Match(site.Page, "<a href=\"([^\"]*)\">Switch to").Groups[1].Value;
            // The switch route sets the view cookie and answers with a redirect, so its Location
            // is fetched to see the page in the new view.
            site.Get(site.Get(link).Headers.Location.OriginalString);
        }

        [Fact]
        public void ContactSwitchesToMobileMasterAndBack()
        {
            site.Get("Contact");
            Assert.Contains("Desktop view | <a href=\"/__FriendlyUrls_SwitchView/Mobile?ReturnUrl=%2fContact\">Switch to Mobile</a>", site.Page);
            Switch();
            Assert.Contains("name=\"viewport\"", site.Page);
            Assert.Contains("Mobile view | <a href=\"/__FriendlyUrls_SwitchView/Desktop?ReturnUrl=%2fContact\">Switch to Desktop</a>", site.Page);
            Switch();
            Assert.DoesNotContain("name=\"viewport\"", site.Page);
            Assert.Contains(">Switch to Mobile</a>", site.Page);
        }
    }
}
