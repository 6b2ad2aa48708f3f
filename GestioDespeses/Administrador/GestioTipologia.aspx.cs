using System;

namespace GestioDespeses.Administrador
{
    public partial class GestioTipologia : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string usuari = string.Empty;

            // Without a session user the one-argument redirect ends the request before the role
            // lookup.
            if (Session["usuari"] == null)
                Response.Redirect("~/Account/Login.aspx");

            usuari = System.Convert.ToString(Session["usuari"]);
            string rol = Negoci.BLRol.GetUsuariRol(usuari);

            if (rol != "Administrador")
                Response.Redirect("~/Menu.aspx");
        }

        //BOTO TORNAR I MOSTRAR MSGBOX
        protected void btnTornar_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Configuracio.aspx");
        }

        // BOTO ELIMINAR, MOSTRAR MESSAGEBOX I LA ALERTA SI NO HI HA TIPOLOGIA SELECCIONADA
        protected void btnEliminar_Click(object sender, EventArgs e)
        {
            string idText = ddlTipologia.SelectedValue;

            // An empty SelectedValue means no typology is selected.
            if (idText.Length > 0)//si idText no esta buit ens elimina
            {
                Negoci.BLTipologia.Eliminar(idText);
                System.Windows.Forms.MessageBox.Show("Tipologia eliminada", "Eliminar Tipologia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else//si idText esta buit mostra que has de seleccionar una tipologia
                System.Windows.Forms.MessageBox.Show("Seleccioni una tipologia", "Eliminar Tipologia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }

        // BOTO MODIFICAR, MOSTRAR MESSAGEBOX I LA ALERTA SI NO HI HA TIPOLOGIA SELECCIONADA O DESCRIPCIO
        protected void btnModificar_Click(object sender, EventArgs e)
        {
            string idText = ddlTipologia.SelectedValue;
            string descripcio = txtTipologia.Text;

            // Modifying needs both a selected typology and a new description.
            if (idText.Length > 0 && descripcio.Length > 0)//si idText i la descripcio no esta buida es modificava
            {
                Negoci.BLTipologia.Modificar(idText, descripcio);
                System.Windows.Forms.MessageBox.Show("Tipologia modificada", "Modificar Tipologia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else//en cas contrari mostrara un missatge d'error si igual alguna de les dues esta buida
                System.Windows.Forms.MessageBox.Show("Seleccioni una tipologia i introdueixi la descripció", "Modificar Tipologia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }

        // BOTO ALTA, MOSTRAR MESSAGEBOX I LA ALERTA SI NO HI HA DESCRIPCIO O SI NO HI HA UNA TIPOLOGIA SELECCIONADA
        protected void btnAlta_Click1(object sender, EventArgs e)
        {

            string idText = ddlTipologia.SelectedValue;
            string descripcio = txtTipologia.Text;

            // Adding is refused while a typology is selected, which keeps an addition apart from a
            // modification that uses the same text box.
            if (idText == string.Empty && descripcio.Length > 0)//si idText esta buit i hi ha descripcio ens fa l'alta
            {
                Negoci.BLTipologia.Alta(descripcio);
                System.Windows.Forms.MessageBox.Show("Alta correcte", "Alta Tipologia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else//en cas contrari mostrara un missatge d'error ja que a l'alta no es pot seleccionar una tipologia i escriure.
                System.Windows.Forms.MessageBox.Show("Introdueixi la descripció i no seleccioni cap tipologia", "Alta Tipologia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
        }
    }
}
