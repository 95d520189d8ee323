/*
 * Registers a customer with the password secret, then posts the login form with the right
 * password, a wrong one and an empty email, checking the redirect or the message shown.
 */
using Xunit;

namespace SelsaLia.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test registers its own fresh address.
        /// </summary>
        readonly string email = System.Guid.NewGuid() + "@example.com";

        [Fact]
        public void RegisteredCustomerLogsIn()
        {
            Site site = Site.AtLogin(email);
            Assert.Equal("/Afterlogin.aspx", site.Post("login.aspx", "TextBox1=" + email, "TextBox2=secret", "Button1=Login").Headers.Location.OriginalString);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Site site = Site.AtLogin(email);
            site.Post("login.aspx", "TextBox1=" + email, "TextBox2=wrong", "Button1=Login");
            Assert.Contains("<span id=\"Label4\">Email Is not correct Try again..!!</span>", site.Page);
        }

        [Fact]
        public void EmptyEmailShowsItsValidator()
        {
            Site site = Site.AtLogin(email);
            site.Post("login.aspx", "TextBox1=", "TextBox2=secret", "Button1=Login");
            Assert.Contains("<span id=\"RequiredFieldValidator1\" style=\"color:Red;\">Enter your email</span>", site.Page);
        }
    }
}
