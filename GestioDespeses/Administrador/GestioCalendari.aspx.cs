using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GestioDespeses.Administrador
{
    
    public partial class GestioCalendari : System.Web.UI.Page
    {
        /// <summary>
        /// Instance field, so it only holds the list loaded during the current request.
        /// </summary>
        List<DBCALENDARI> llista;

        protected void Page_Load(object sender, EventArgs e)
        {
            string usuari = string.Empty;

            // Response.Redirect with one argument ends the response, so the role check below never
            // runs without a session user.
            if (Session["usuari"] == null)
                Response.Redirect("~/Account/Login.aspx");

            usuari = System.Convert.ToString(Session["usuari"]);
            string rol = Negoci.BLRol.GetUsuariRol(usuari);

            // Exact, case-sensitive comparison; any other role is sent to the menu.
            if(rol != "Administrador")
                Response.Redirect("~/Menu.aspx");

            // Loaded only on the first request; the handlers reload it after each change.
            if (!IsPostBack)
            {
                carregarLlistaFestius();
            }
        }

        // BOTO SeLECCIONAR, MOSTRA MSGBOX
        protected void btnSeleccionar_Click(object sender, EventArgs e)
        {
            try
            {
                // TextBox1 is filled by Calendar1_SelectionChanged, so a non-empty box means a
                // date was picked, but the date saved is Calendar1.SelectedDate. A type must come
                // from the list or the free text.
                if (TextBox1.Text.Length > 0 && (DropDownList1.SelectedValue != string.Empty || txtTipFesta.Text != string.Empty))//si el textbox no esta buit més entre al if
                {
                    string tipusFestiu = DropDownList1.SelectedValue;
                    string tipusFestiu2 = txtTipFesta.Text;
                    DateTime festiu = Calendar1.SelectedDate;

                    // An id above zero means the date is already a holiday, so a second entry for
                    // it is refused.
                    int idFestiu = Negoci.BLCalendari.IsFestiu(festiu);//aqui miro si la data esta marcada o no com a festiu

                    if (idFestiu > 0)//si aquesta data es festiu, no deixara tornar a inserirla
                    {

                        System.Windows.Forms.MessageBox.Show("Aquesta data ja esta marcada com a festiu", "Festiu", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                    }
                    else//en cas contrari l'insertara com a festiu
                    {
                        // Typed free text takes priority over the dropdown choice.
                        if (tipusFestiu2 != string.Empty)
                        {
                            AltaFestiu(festiu, tipusFestiu2);
                        }
                        else
                        {
                            AltaFestiu(festiu, tipusFestiu);
                        }
                    }
                }
                else//en cas contrari mostrara un messageBox que has de seleccionar una data
                {
                    System.Windows.Forms.MessageBox.Show("Seleccioni una data i un tipus de festiu", "Data", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            catch
            {
                GestioDespeses.Controls.MissatgesError.ComprovarDades();
            }
        }

        // BOTO TRERE FESTIU, MOSTRA MSGBOX
        protected void btnTreure_Click(object sender, EventArgs e)
        {

            try
            {
                if (TextBox1.Text.Length > 0)//comprobamos que el textbox1 no este buit
                {
                    // The date is parsed back from text written by ToShortDateString, so both rely
                    // on the same current culture; a parse failure ends in the catch block.
                    DateTime festiu = System.DateTime.Parse(TextBox1.Text);

                    int idCalendari = Negoci.BLCalendari.IsFestiu(festiu);

                    if (idCalendari <= 0)//hacemos el llamado al metodo isFestiu i en cas de que sigui 0 mostra aquest problema
                        System.Windows.Forms.MessageBox.Show("Aquesta data no esta marcada com a festiu", "Eliminar Festiu", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    else //si es diferent de 0 tenim la data i eliminem el festiu i mostrara un missatge informatiu
                    {
                        Negoci.BLCalendari.EliminarFestiu(idCalendari);
                        System.Windows.Forms.MessageBox.Show("Festiu eliminat", "Eliminar Festiu", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                        carregarLlistaFestius();
                    }
                }
                else//si el textbox1 esta buit mostrara un missatge inidicant que has de seleccionar una data
                {
                    System.Windows.Forms.MessageBox.Show("Seleccioni una data", "Data", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            catch
            {
                GestioDespeses.Controls.MissatgesError.ComprovarDades();
            }
        }

        protected void Calendar1_SelectionChanged(object sender, EventArgs e)
        {
            TextBox1.Text = Calendar1.SelectedDate.ToShortDateString();
        }

        //EN EL ALTA VIA DROPDOWNLIST
        private void AltaFestiu(DateTime festiu, string descripcio)
        {
            Negoci.BLCalendari.AfegirFestiu(festiu, descripcio);
            System.Windows.Forms.MessageBox.Show("Dia afegit com festiu", "Nou festiu", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

            carregarLlistaFestius();
            // Clearing the free text makes the next addition fall back to the dropdown.
            txtTipFesta.Text = string.Empty;
        }

        //CARREGA TOTS ELS FESTIUS DE L'ANY ACTUAL
        private void carregarLlistaFestius()
        {
            int anyActual = DateTime.Now.Year;
            // Emptying TextBox1 forces a new date to be picked before the next action.
            TextBox1.Text = string.Empty;
            int anyCalendari = 0;
            //cargamos una lista con todos los festivos
            llista = Negoci.BLCalendari.GetFestius();

            //cargamos todos los festivos i miramos su el año actualsi es igual a el año del ElementAt(L)
            for (int L = 0; L < llista.Count(); L++)
            {
                // On a null date anyCalendari keeps the previous element's year.
                if (llista.ElementAt(L).CALDIESFESTIUS != null)
                {
                    anyCalendari = Convert.ToDateTime(llista.ElementAt(L).CALDIESFESTIUS).Year;
                }

                // The same filtered query is bound whichever element triggers it. If no holiday
                // falls in the current year or later, DataList1 is not rebound and keeps what it
                // showed.
                if (anyCalendari >= anyActual)
                {
                    //los cargamos en la lista seleccionándolos por el bind que le hemos hecho
                    DataList1.DataSource = llista.Where(f => f.CALDIESFESTIUS != null && f.CALDIESFESTIUS.Value.Year >= anyActual);
                    DataList1.DataBind();
                }
            }
        }

        protected void btnTancar_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Configuracio.aspx");
        }
        protected void btnCancelar_Click(object sender, EventArgs e)
        {
            txtTipFesta.Text = string.Empty;
            mpeAltaTipusFesta.Hide();
        }
        protected void btnAlta_Click(object sender, EventArgs e)
        {
            mpeAltaTipusFesta.Show();
        }

        
    }
}
