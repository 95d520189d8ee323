/*
 * Drives the running site over HTTP like a form-posting browser: Get and Post store the returned
 * HTML in Page, and Post builds its form from the hidden fields of that stored page, so a page
 * must be fetched before it is posted.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace SelsaLia.Tests
{
    // A browser without script against the started site: keeps cookies, posts forms back with their hidden fields.
    class Site
    {
        /// <summary>
        /// Redirects are not followed, so tests can read Location headers; the default handler
        /// keeps cookies, which carries the login session from request to request.
        /// </summary>
        readonly HttpClient client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new System.Uri("http://127.0.0.1:8080/") };

        public string Page { get; private set; }

        public HttpResponseMessage Get(string url)
        {
            HttpResponseMessage response = client.GetAsync(url).Result;
            Page = response.Content.ReadAsStringAsync().Result;
            return response;
        }

        // Registers a customer through Registration.aspx with the password "secret", then opens login.aspx.
        public static Site AtLogin(string email)
        {
            var site = new Site();
            site.Get("Registration");
            site.Post("Registration", "__EVENTTARGET=DetailsView1$ctl05", "DetailsView1$ctl01=Ann", "DetailsView1$ctl02=" + email, "DetailsView1$ctl03=5550100", "DetailsView1$ctl04=secret");
            site.Get("login.aspx");
            return site;
        }

        public static Site LoggedIn()
        {
            // A new GUID address gives a new customer on each call.
            string email = System.Guid.NewGuid() + "@example.com";
            Site site = AtLogin(email);
            site.Post("login.aspx", "TextBox1=" + email, "TextBox2=secret", "Button1=Login");
            return site;
        }

        public HttpResponseMessage Post(string url, params string[] fields)
        {
            var form = Regex.Matches(Page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
                .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
            foreach (string field in fields)
                form[field.Substring(0, field.IndexOf('='))] = field.Substring(field.IndexOf('=') + 1);
            HttpResponseMessage response = client.PostAsync(url, new FormUrlEncodedContent(form)).Result;
            Page = response.Content.ReadAsStringAsync().Result;
            return response;
        }
    }
}
