/*
 * Exposes a SOAP web method that checks a user name and password against application settings, and
 * reports each failed check through TalroToHelper before returning false.
 */
using System.Web;
using System.Web.Security;
using System.Web.Services;

namespace TestWebSite
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class AuthenticationSvc : System.Web.Services.WebService
    {
        [WebMethod]
        public bool AuthenticateUser(string UserName, string Password)
        {
            // The comparison is exact and case-sensitive, and both settings must match.
            if (UserName == System.Web.Configuration.WebConfigurationManager.AppSettings["UserName"] && Password == System.Web.Configuration.WebConfigurationManager.AppSettings["Password"])
            {
                return true;
            }
            else
            {
                TalroToHelper.AddLoginFailToTalroTo();
                return false;
            }
        }
    }
}
