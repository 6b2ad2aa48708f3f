/*
 * Admin configuration menu page. Its load handler only guards access: it sends a visitor with no
 * session user to the login page and a user whose role is not "Administrador" to Menu.aspx.
 * GestioDepartament's back button returns here.
 */
using System;
using Negoci;

namespace GestioDespeses
{
    public class Configuracio : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.ImageButton ImageButton1;
        protected System.Web.UI.WebControls.HyperLink HyperLink1;
        protected System.Web.UI.WebControls.ImageButton ImageButton2;
        protected System.Web.UI.WebControls.HyperLink HyperLink2;
        protected System.Web.UI.WebControls.ImageButton ImageButton3;
        protected System.Web.UI.WebControls.HyperLink HyperLink3;
        protected System.Web.UI.WebControls.ImageButton ImageButton4;
        protected System.Web.UI.WebControls.HyperLink HyperLink4;

        protected void Page_Load(object sender, EventArgs e)
        {
            var usuari = string.Empty;
            // Session is the same object as HttpContext.Current.Session here, so this check and
            // the read below see the same value.
            if (System.Web.HttpContext.Current.Session["usuari"] == null) Response.Redirect("~/Account/Login.aspx");
            usuari = Convert.ToString(Session["usuari"]);

            var user = BLRol.GetUsuariRol(usuari);
            if (user != "Administrador") Response.Redirect("~/Menu.aspx");
        }
    }
}
