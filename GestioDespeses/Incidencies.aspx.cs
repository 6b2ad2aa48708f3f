/*
 * Form for reporting an incident. On send, it checks that all five fields are filled and looks up
 * the user id from the typed DNI. It then either saves the incident through
 * BLIncidencies.AfegirIncidencia or, when no user matches, reports an error; the form is cleared
 * in both cases.
 */
using System;
using GestioDespeses.Controls;
using Entities;
using Negoci;

namespace GestioDespeses
{
    public class Incidencies : System.Web.UI.Page
    {
        protected AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected System.Web.UI.WebControls.Label lbDNI;
        protected System.Web.UI.WebControls.TextBox txtDNI;
        protected System.Web.UI.WebControls.Label lbNom;
        protected System.Web.UI.WebControls.TextBox txtNom;
        protected System.Web.UI.WebControls.Label lbEmail;
        protected System.Web.UI.WebControls.TextBox txtEmail;
        protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
        protected System.Web.UI.WebControls.Label lbBreuDescripcio;
        protected System.Web.UI.WebControls.TextBox txtBreuDescripcio;
        protected System.Web.UI.WebControls.Label lbDetall;
        protected System.Web.UI.HtmlControls.HtmlTextArea TextArea1;
        protected System.Web.UI.WebControls.Button btnEnviar;
        protected System.Web.UI.WebControls.Button btnCancelar;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void btnEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                // All five inputs must be non-empty; the detail text is read through
                // TextArea1.InnerText. On bools, & gives the same result as && but evaluates every
                // test.
                if (txtDNI.Text != string.Empty & txtNom.Text != string.Empty & txtEmail.Text != string.Empty & txtBreuDescripcio.Text != string.Empty & TextArea1.InnerText != string.Empty)
                {
                    var incidencia = CarregarDades();

                    // A user id of zero or less means the DNI matched no user, so nothing is
                    // saved.
                    if (incidencia.idUsuari <= 0)
                    {
                        MissatgesError.FormulariIncidencia();
                        NetejarDades();
                    }
                    else
                    {
                        BLIncidencies.AfegirIncidencia(incidencia);

                        MissatgesError.DadesAfegides();
                        NetejarDades();
                    }
                }
                else
                {
                    MissatgesError.FaltenCamps();
                }
            }
            catch
            {
                MissatgesError.ComprovarDades();
            }
        }

        protected void btnCancelar_Click(object sender, EventArgs e)
        {
            NetejarDades();
            Response.Redirect("~/Menu.aspx");
        }

        /// <summary>
        /// Only the email is trimmed; the other fields go in as typed. The DNI itself is not
        /// copied, only the id it resolves to.
        /// </summary>
        private clsIncidencies CarregarDades()
        {
            int idUsuari = BLUsuari.GetIdUsuari(txtDNI.Text);
            clsIncidencies incidencia = new clsIncidencies()
            {
                idUsuari = idUsuari,
                nom = txtNom.Text,
                email = txtEmail.Text.Trim(),
                breudescripcio = txtBreuDescripcio.Text,
                descripcio = TextArea1.InnerText
            };

            return incidencia;
        }

        private void NetejarDades()
        {
            txtDNI.Text = string.Empty;
            txtNom.Text = string.Empty;
            txtEmail.Text = string.Empty;
            txtBreuDescripcio.Text = string.Empty;
            TextArea1.InnerText = string.Empty;
        }
    }
}
