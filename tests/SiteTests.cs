/*
 * Drives the running login site over HTTP. It posts the login form the way a browser would, and it
 * also calls the authentication web service directly. Both paths are checked with the right and
 * the wrong password for user Test.
 */
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace TestWebSite
{
    // Runs against the site that TestWebSite/start serves while the tests run.
    public class SiteTests
    {
        const string Site = "http://127.0.0.1:8080/";

        static string Post(string url, NameValueCollection values)
        {
            return Encoding.UTF8.GetString(new WebClient().UploadValues(Site + url, values));
        }

        static string Login(string userName, string password)
        {
            var form = new NameValueCollection { { "txUserName", userName }, { "txPassword", password }, { "btnLogin", "Login" } };
            // Hidden fields whose ids start with __ are copied from a fresh GET of the start page.
            // This makes the post look like a postback of that page's form.
            foreach (Match hidden in Regex.Matches(new WebClient().DownloadString(Site), "id=\"(__\\w+)\" value=\"([^\"]*)\""))
                form.Add(hidden.Groups[1].Value, hidden.Groups[2].Value);
            return Post("Default.aspx", form);
        }

        [Fact]
        public void RightLoginIsRedirectedToLoginOk()
        {
            Assert.Contains("Login succeeded.", Login("Test", "1234"));
        }

        [Fact]
        public void WrongLoginStaysOnTheFormAndIsAddedToTheFailList()
        {
            string page = Login("Test", "4321");
            Assert.Contains("id=\"txPassword\"", page);
            // The page joins the words of this message with &nbsp;, so the check matches that
            // encoded text.
            Assert.Contains("Address&nbsp;added&nbsp;to&nbsp;fail&nbsp;list", page);
        }

        [Fact]
        public void AuthenticateUserAcceptsOnlyTheRightLogin()
        {
            var login = new NameValueCollection { { "UserName", "Test" }, { "Password", "1234" } };
            // A form post to the .asmx method returns its bool wrapped in XML, so the test looks
            // for the text between the tags.
            Assert.Contains(">true<", Post("AuthenticationSvc.asmx/AuthenticateUser", login));
            login["Password"] = "4321";
            Assert.Contains(">false<", Post("AuthenticationSvc.asmx/AuthenticateUser", login));
        }
    }
}
