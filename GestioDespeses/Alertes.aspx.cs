/*
 * Lets an administrator answer incidents. The first GET fills gwGridPendents with one row per
 * incident from BLIncidencies.GetAll, joined to the reporting user's DNI and name. Selecting a row
 * copies that incident into the labels of the mpeEditResposta popup. Sending a non-empty reply
 * rebuilds the incident from those labels, saves it through BLIncidencies.ActualitzarIncidencia
 * and reloads the list.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GestioDespeses.Controls;
using System.Transactions;
using System.Collections.Generic;
using Negoci;
using Entities;
using System.Net.Mail;

namespace GestioDespeses
{
    public partial class Alertes : System.Web.UI.Page
    {
        //Crear DataTable global
        private DataTable dades = clsDataTable.TaulaPendents();

        protected void Page_Load(object sender, EventArgs e)
        {
            string usuDNI = string.Empty;

            //Redirigir-lo a la pàgina del login si la Session és igual a null
            if (Session["usuari"] == null)
                Response.Redirect("~/Account/Login.aspx");

            usuDNI = Convert.ToString(Session["usuari"]);

            string Rol = BLRol.GetUsuariRol(usuDNI);

            //Filtre per Rol administrador
            if (Rol != "Administrador")
                Response.Redirect("~/Menu.aspx");

            // The list is loaded only on the first request. On a postback the pending grid is
            // rebound only by the handlers that call CarregarIncidenciesObertes.
            if (!IsPostBack)
            {
                //Manejar totes les excepcions que es puguin produir
                try
                {
                    //Carregar a la pàgina els valors del DataTable
                    CarregarIncidenciesObertes();
                }
                catch
                {
                    //Si falla mostrar missatge
                    MissatgesError.ErrorCarrega();
                }
            }
        }

        protected void gwGridPendents_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {//Canviar pàgina del paginador
            try
            {
                gwGridPendents.PageIndex = e.NewPageIndex;
                // The pending grid is bound to a DataTable, so changing page has to rebuild and
                // rebind the table.
                CarregarIncidenciesObertes();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        protected void gwGridPendents_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
        {
            // The grid's data key holds the incident id of the clicked row.
            int idIncidencia = Convert.ToInt32(gwGridPendents.DataKeys[e.NewSelectedIndex].Value);
            //Carregar les dades al clicar en una fila
            CarregarDades(idIncidencia);
            mpeEditResposta.Show();
        }
        protected void gwGridConsultar_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {//Canviar pàgina del paginador
            try
            {
                gwGridConsultar.PageIndex = e.NewPageIndex;
                // The consult grid is only rebound here; this handler never assigns its data
                // source.
                gwGridConsultar.DataBind();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        private void CarregarIncidenciesObertes()
        {
            // Empties the table and accepts the change so the reload does not append to rows
            // already present.
            dades.Rows.Clear();
            dades.AcceptChanges();

            List<DBINCIDENCIES> inci = BLIncidencies.GetAll();
            DBUSUARI usu;
            foreach (DBINCIDENCIES item in inci)
            {
                // One user lookup per incident, using the incident's user id to get DNI and name.
                usu = BLUsuari.GetDni(item.IDUSUARI);
                // Values are added by position, so their order must match the columns built by
                // clsDataTable.TaulaPendents. The date is stored as a short date string in the
                // current culture.
                dades.Rows.Add(item.IDINCIDENCIA, usu.USUDNI, usu.USUCOGNOM, item.INCBREUDESCRIPCIO, item.INCESTAT, item.INCALTA.ToShortDateString());
            }
            //Dades del DataTable al GridView
            gwGridPendents.DataSource = dades;
            gwGridPendents.DataBind();
        }

        private void CarregarDades(int idIncidencia)
        {
            DBINCIDENCIES incid = BLIncidencies.GetIncidenciesId(idIncidencia);
            DBUSUARI usu = BLUsuari.GetDni(incid.IDUSUARI);

            // These labels are the only state of the open reply. GuardarDades reads the id, DNI,
            // name, brief description and date back from them.
            lbInci.Text = Convert.ToString(incid.IDINCIDENCIA);
            lbDNIUsuari.Text = usu.USUDNI;
            lbNomUsuari.Text = usu.USUCOGNOM;
            txtEmailUsuari.Text = usu.USUEMAIL;
            lbBreuDes.Text = incid.INCBREUDESCRIPCIO;
            lbDataAltaInc.Text = incid.INCALTA.ToShortDateString();
            txtDetallDes.InnerText = incid.INCDESCRIPCIO;
        }

        private void GuardarDades()
        {
            // The user id is looked up again from the DNI label. The creation date is parsed back
            // from the short date text written by CarregarDades, so both steps depend on the same
            // current culture.
            clsIncidencies incide = new clsIncidencies
            {
                idIncidencia = Convert.ToInt32(lbInci.Text),
                idUsuari = BLUsuari.GetIdUsuari(lbDNIUsuari.Text),
                descripcio = txtDetallDes.InnerText,
                resposta = txtResposta.InnerText,
                breudescripcio = lbBreuDes.Text,
                dataAlta = Convert.ToDateTime(lbDataAltaInc.Text),
                nom = lbNomUsuari.Text
            };
            //Cridar al mètode que modifica les dades
            BLIncidencies.ActualitzarIncidencia(incide);
        }

        protected void btnCercar_Click(object sender, EventArgs e)
        {
            try
            {
                //Actualitzem el datatable
                gwGridConsultar.DataBind();
                // The consult grid is shown only after rebinding succeeds; a failure shows the
                // filter message instead.
                gwConsultar.Visible = true;
            }
            catch
            {
                //Si falla mostrar missatge perque entri les dades del filtre
                MissatgesError.DadesFiltreCorrectes();
            }
        }
        protected void btnTancar_Click(object sender, EventArgs e)
        {
            gwConsultar.Visible = false;
            gwGridConsultar.DataBind();
        }

        protected void btnEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty reply shows the required-field message and reopens the popup so the
                // user can finish it.
                if (txtResposta.InnerText != string.Empty)
                {
                    GuardarDades();
                    // The reply box is cleared before the list reloads, so the next incident opens
                    // with an empty reply.
                    txtResposta.InnerText = string.Empty;
                    CarregarIncidenciesObertes();

                    mpeEditResposta.Hide();
                }

                else
                {
                    MissatgesError.CampsObligatoris();
                    mpeEditResposta.Show();
                }
            }
            catch
            {
                //Si falla mostrar missatge perque entri les dades
                MissatgesError.ComprovarDades();
            }
        }
        protected void btnCancelar_Click(object sender, EventArgs e)
        {
            mpeEditResposta.Hide();
            // Discards any partly typed reply along with closing the popup.
            txtResposta.InnerText = string.Empty;
        }

        protected void btnNetejar_Click(object sender, ImageClickEventArgs e)
        {
            // Resets the four filter fields; the status list goes back to its first item.
            txtIncidencia.Text = string.Empty;
            DropDownList1.SelectedIndex = 0;
            txtDataInici.Text = string.Empty;
            txtDataFi.Text = string.Empty;
        }
    }
}
