/*
 * Code-behind for a login page whose button handler compares the two text boxes with the UserName
 * and Password application settings. On a match it redirects to LoginOk.aspx, and otherwise it
 * reports the failed attempt through TalroToHelper.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace TestWebSite
{
    public class _Default : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Label Label3;
        protected Label Label1;
        protected TextBox txUserName;
        protected Label Label2;
        protected TextBox txPassword;
        protected Button btnLogin;

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void btnLogin_Click(object sender, EventArgs e)
        {
            if (txUserName.Text == System.Web.Configuration.WebConfigurationManager.AppSettings["UserName"] && txPassword.Text == System.Web.Configuration.WebConfigurationManager.AppSettings["Password"])
            {
                // Response.Redirect ends the current response, so nothing after it runs on
                // success.
                Response.Redirect("LoginOk.aspx");
            }
            else
            {
                TalroToHelper.AddLoginFailToTalroTo();
            }
        }
    }
}
