using System;

namespace GestioDespeses
{
    /// <summary>
    /// Classe que integra i administra el menú principal
    /// </summary>
    public partial class SiteMaster : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Without a session user, the menu keeps its markup defaults.
            if (System.Web.HttpContext.Current.Session["usuari"] != null)
            {
                string userName = System.Convert.ToString(Session["usuari"]);
                RolUsuari(userName);
            }
        }

        /// <summary>
        /// Método que administra el tipo de provedor
        /// mostrado por el menú para cada Rol
        /// </summary>
        /// <param name="usuari">El Dni del usuari</param>
        private void RolUsuari(string usuari)
        {
            // Default provider, so a role matching none of the checks below still binds the user
            // site map, though Menu1 visibility is then left unchanged.
            SiteMapDataSource1.SiteMapProvider = "USUARI.SiteMapProvider";
            string rol = Negoci.BLRol.GetUsuariRol(usuari);

            if (rol == "Usuari")
            {
                SiteMapDataSource1.SiteMapProvider = "USUARI.SiteMapProvider";
                Menu1.Visible = true;
            }

            if (rol == "Responsable")
            {
                SiteMapDataSource1.SiteMapProvider = "RESPONSABLE.SiteMapProvider";
                Menu1.Visible = true;
            }

            if (rol == "Administrador")
            {
                SiteMapDataSource1.SiteMapProvider = "ADMINISTRADOR.SiteMapProvider";
                Menu1.Visible = true;
            }
        }


        /// <summary>
        /// Sortida del sistema i retorn
        /// a la pàgina de Login.
        /// </summary>
        protected void LinkButton1_Click(object sender, EventArgs e)
        {
            // Cleared first because Abandon only takes effect when the request ends; the redirect
            // with true then stops the rest of the page.
            System.Web.HttpContext.Current.Session["usuari"] = "";
            this.Session.Abandon();
            System.Web.HttpContext.Current.Response.Redirect("~/Account/Login.aspx", true);
        }

        protected void OnMenuItemDataBound(object sender, System.Web.UI.WebControls.MenuEventArgs e)
        {
            if (System.Web.SiteMap.CurrentNode != null)
            {
                // Matched by display text, so every item whose text equals the current node's
                // title gets marked.
                if (e.Item.Text == System.Web.SiteMap.CurrentNode.Title)
                {
                    if (e.Item.Parent != null)
                    {
                        //Si l'element té un pare, aquest serà marcat.
                        e.Item.Parent.Selected = true;
                    }
                    else
                    {
                        //Si no té pare, l'element actual es marcarà seleccionat.
                        e.Item.Selected = true;
                    }
                }
            }
        }
    }
}
