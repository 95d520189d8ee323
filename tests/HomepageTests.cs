/*
 * Posts the home page back with one button's name and checks that the response redirects to that
 * button's target page.
 */
using Xunit;

namespace SelsaLia.Tests
{
    public class HomepageTests
    {
        [Theory]
        [InlineData("Button5", "/Registration")]
        [InlineData("Button6", "/login.aspx")]
        public void ButtonRedirectsToItsPage(string button, string target)
        {
            var site = new Site();
            site.Get("Homepage.aspx");
            Assert.Equal(target, site.Post("Homepage.aspx", button + "=x").Headers.Location.OriginalString);
        }
    }
}
