using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace SelsaLia.Tests
{
    // A browser without script against the started site: keeps cookies, posts forms back with their hidden fields.
    class Site
    {
        readonly HttpClient client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new System.Uri("http://127.0.0.1:8080/") };

        public string Page { get; private set; }

        public HttpResponseMessage Get(string url)
        {
            HttpResponseMessage response = client.GetAsync(url).Result;
            Page = response.Content.ReadAsStringAsync().Result;
            return response;
        }

        public HttpResponseMessage Post(string url, params string[] fields)
        {
            var form = Regex.Matches(Page, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
                .Select(m => new KeyValuePair<string, string>(m.Groups[1].Value, WebUtility.HtmlDecode(m.Groups[2].Value)))
                .Concat(fields.Select(f => new KeyValuePair<string, string>(f.Split('=')[0], f.Substring(f.IndexOf('=') + 1))));
            HttpResponseMessage response = client.PostAsync(url, new FormUrlEncodedContent(form)).Result;
            Page = response.Content.ReadAsStringAsync().Result;
            return response;
        }
    }
}
