/*
 * Handles the login form. On click, the typed user name and password go to BLUsuari.LoginUsuari,
 * and only a result above zero counts as success. On success the user name is stored in
 * Session["usuari"], which pages such as Configuracio and Consultar check before they run, and the
 * browser moves to Menu.aspx. Any other result reloads the login page and shows no message.
 */
using System;
using GestioDespeses.Controls;
using Negoci;

namespace GestioDespeses.Account
{
    public class Login : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.Literal FailureText;
        protected System.Web.UI.WebControls.ValidationSummary LoginUserValidationSummary;
        protected System.Web.UI.WebControls.Label UserNameLabel;
        protected System.Web.UI.WebControls.TextBox txtUserName;
        protected System.Web.UI.WebControls.RequiredFieldValidator UserNameRequired;
        protected System.Web.UI.WebControls.Label PasswordLabel;
        protected System.Web.UI.WebControls.TextBox txtPassword;
        protected System.Web.UI.WebControls.RequiredFieldValidator PasswordRequired;
        protected System.Web.UI.WebControls.HyperLink HyperLink1;
        protected System.Web.UI.WebControls.Button LoginButton;
        protected System.Web.UI.WebControls.Label Label1;

        /// <summary>
        /// Holds the login result for this request only; a new page instance starts it at zero
        /// again.
        /// </summary>
        private int usuari = 0;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LoginButton.Enabled = true;
            }         
        }
                
        protected void LoginButton_Click(object sender, EventArgs e)
        {
            var nom = txtUserName.Text;
            var contrasenya = txtPassword.Text;
            usuari = BLUsuari.LoginUsuari(nom, contrasenya);
            if (usuari > 0)
            {
                // The session keeps the typed name, not the numeric result, because other pages
                // look up role and user data by this name.
                System.Web.HttpContext.Current.Session["usuari"] = txtUserName.Text;
                Response.Redirect("~/Menu.aspx");
            }
            else
            {
                Response.Redirect("~/Account/Login.aspx");
            }
        }
    }
}
