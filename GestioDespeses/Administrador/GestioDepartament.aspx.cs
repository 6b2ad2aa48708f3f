/*
 * Lets an administrator add or delete departments. Page load sends a visitor with no session user
 * to the login page. It sends a user whose role from BLRol.GetUsuariRol is not "Administrador" to
 * the menu. The two inputs choose the allowed action: delete needs a department picked and an
 * empty description, and add needs no department picked and a typed description. A mismatch shows
 * a warning through MessageBox.Show instead.
 */
using System;
using System.Windows.Forms;
using Negoci;

namespace GestioDespeses.Administrador
{
    public class GestioDepartament : System.Web.UI.Page
    {
        protected System.Web.UI.WebControls.Label lbDepartament;
        protected System.Web.UI.WebControls.DropDownList ddlDepartament;
        protected System.Web.UI.WebControls.EntityDataSource EntityDataSource1;
        protected System.Web.UI.WebControls.Label lbTextDepartament;
        protected System.Web.UI.WebControls.TextBox txtDepartament;
        protected System.Web.UI.WebControls.Button btnAlta;
        protected System.Web.UI.WebControls.Button btnEliminar;
        protected System.Web.UI.WebControls.Button btnTornar;

        protected void Page_Load(object sender, EventArgs e)
        {
            var usuari = string.Empty;
            // The single-argument Redirect ends the request, so the role lookup below only runs
            // when a session user exists.
            if (Session["usuari"] == null) Response.Redirect("~/Account/Login.aspx");
            usuari = Convert.ToString(Session["usuari"]);

            var user = BLRol.GetUsuariRol(usuari);
            if (user != "Administrador") Response.Redirect("~/Menu.aspx");
        }

        protected void btnTornar_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Configuracio.aspx");
        }

        protected void btnEliminar_Click(object sender, EventArgs e)
        {
            var idDepartament = ddlDepartament.SelectedValue;
            
            // Example: picking the item with value "3" and leaving the text box empty passes "3",
            // still a string, to BLDepartament.Eliminar.
            if (ddlDepartament.SelectedValue.Length > 0 && txtDepartament.Text == string.Empty)
            {
                BLDepartament.Eliminar(idDepartament);
            }
            else
            {
                MessageBox.Show("Seleccioni un departament i no introdueixi cap descripció", "Departament", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        protected void btnAlta_Click1(object sender, EventArgs e)
        {
            var novadescripcio = txtDepartament.Text; //de txtDepartament

            // SelectedValue is empty when no item is selected or the selected item's value is
            // empty; either case allows a new department to be added.
            if (ddlDepartament.SelectedValue == string.Empty && txtDepartament.Text.Length > 0)
            {
                BLDepartament.Alta(novadescripcio);
            }
            else
            {
                MessageBox.Show("Cal introduir una descripció i no seleccionar cap departament", "Departament", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
