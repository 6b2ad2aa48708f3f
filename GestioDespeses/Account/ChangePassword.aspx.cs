/*
 * Code-behind for the password change page: loading does nothing, and the cancel button sends the
 * browser to the login page.
 */
using System;

namespace GestioDespeses.Account
{
    public class ChangePassword : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.ChangePassword ChangeUserPassword;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void CancelPushButton_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Account/Login.aspx");
        }
    }
}
