/*
 * Code-behind for the password change confirmation page; its load handler does nothing.
 */
using System;

namespace GestioDespeses.Account
{
    public class ChangePasswordSuccess : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
