/*
 * Lets a user with role "Responsable" query historical expense requests by typology and date
 * range. A search stores the matching requests in session and binds one summary row with count,
 * typology, total amount and dates. Selecting that row builds a detail table with every stored
 * request, its user's DNI and surname, and keeps the table in session under
 * "gwGridDetallHistoric". Another button goes to GuardarExcel.aspx.
 */
using System;
using System.Data;
using System.Linq;
using GestioDespeses.Controls;
using Entities;
using Negoci;
using System.Collections.Generic;

namespace GestioDespeses
{
    public class Historic : System.Web.UI.Page
    {
        protected AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected System.Web.UI.WebControls.Label lbTipologia;
        protected System.Web.UI.WebControls.DropDownList ddlTipologia;
        protected System.Web.UI.WebControls.EntityDataSource EntityDataSource1;
        protected AjaxControlToolkit.ListSearchExtender DropDownList1_ListSearchExtender;
        protected System.Web.UI.WebControls.Label lbDataInici;
        protected System.Web.UI.WebControls.TextBox txtDataInici;
        protected System.Web.UI.WebControls.Image btnCalendar;
        protected AjaxControlToolkit.CalendarExtender CalendarExtender1;
        protected System.Web.UI.WebControls.Label lbDataFi;
        protected System.Web.UI.WebControls.TextBox txtDataFi;
        protected System.Web.UI.WebControls.Image btnCalendar2;
        protected AjaxControlToolkit.CalendarExtender CalendarExtender2;
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.ImageButton ImageButton2;
        protected System.Web.UI.WebControls.Button btnCercar;
        protected System.Web.UI.UpdatePanel UpdatePanelHistoric;
        protected System.Web.UI.HtmlControls.HtmlGenericControl gwHistoric;
        protected System.Web.UI.WebControls.GridView gwGridHistoric;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divGridDetall;
        protected System.Web.UI.WebControls.GridView gwGridDetallHistoric;
        protected System.Web.UI.WebControls.ImageButton ImageButton1;
        protected System.Web.UI.WebControls.Button btnTancar;

        /// <summary>
        /// Recreated on every page instance, so the summary grid shows at most the one row added by
        /// the current search.
        /// </summary>
        private DataTable filtered = clsDataTable.TaulaHistoric();
        private DataTable dades = new DataTable();
        //La llista de la cerca és de la sessió de cada usuari
        private List<DBSOLICITUD> llista
        {
            // Creates and stores an empty list on first read, so Clear in btnCercar_Click empties
            // the stored list itself.
            get { return (List<DBSOLICITUD>)(Session["Historic.llista"] ?? (Session["Historic.llista"] = new List<DBSOLICITUD>())); }
            set { Session["Historic.llista"] = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            var usuari = string.Empty;
            // Redirect ends the request, so the role check only runs with a session user.
            if (Session["usuari"] == null) Response.Redirect("~/Account/Login.aspx");
            usuari = Convert.ToString(Session["usuari"]);

            var user = BLRol.GetUsuariRol(usuari);
            if (user != "Responsable") Response.Redirect("~/Menu.aspx");

            btnCercar.Enabled = true;
        }

        protected void gwGridHistoric_SelectedIndexChanging(object sender, EventArgs e)
        {
            divGridDetall.Visible = true;
            // Replaces the table each time; rows must be added in the column order
            // TaulaDetallHistoric defines.
            dades = clsDataTable.TaulaDetallHistoric();

            // For each stored request id, every returned user is paired with every returned
            // request, and the typology description is looked up per row.
            for (int i = 0; i < llista.Count; i++)
            {
                int idSol = llista.ElementAt(i).IDSOLICITUD;
                List<DBSOLICITUD> rdr = BLConsultaHistoric.GetSolicitudsHistoric(idSol);
                List<DBUSUARI> rdr2 = BLUsuari.GetDniUsuari(idSol);
                
                foreach (DBUSUARI usuari in rdr2)
                {
                    foreach (DBSOLICITUD soli in rdr)
                    {
                        string descrip = BLTipologia.GetDescripcioTipologia(soli.IDTIPOLOGIA);
                        dades.Rows.Add(usuari.USUDNI, usuari.USUCOGNOM, soli.IDSOLICITUD, soli.SOLESTAT, Convert.ToDateTime(soli.SOLDATADESPESA).ToShortDateString(), descrip, soli.SOLDESCRIPCIO, soli.SOLIMPORT, soli.SOLNUMREGISTRE, Convert.ToDateTime(soli.SOLDATAALTA).ToShortDateString(), Convert.ToDateTime(soli.SOLDATAFI).ToShortDateString());
                    }
                }               
                
            }

            // Keeps the built table in session after the request ends; dades itself is lost on the
            // next postback.
            Session["gwGridDetallHistoric"] = dades;
            gwGridDetallHistoric.DataSource = dades;
            gwGridDetallHistoric.DataBind();            
        }

        protected void btnCercar_Click(object sender, EventArgs e)
        {
            try
            {
                gwHistoric.Visible = true;
                var tip = ddlTipologia.SelectedValue;
                var dataI = txtDataInici.Text;
                var dataF = txtDataFi.Text;
                int quantitat = 0;
                float import = 0;
                // Emptied first, so an unfiltered or failed search leaves no stored requests
                // behind.
                llista.Clear();

                if (tip != string.Empty || dataI != string.Empty || dataF != string.Empty)
                {
                    DateTime? di = null;
                    DateTime? df = null;

                    // Both dates are parsed when either is given. Example: a start date with a
                    // blank end date throws on the empty string, and the catch reports a filter
                    // error.
                    if (dataI != string.Empty || dataF != string.Empty)
                    {
                        di = Convert.ToDateTime(dataI);
                        df = Convert.ToDateTime(dataF);
                    }

                    quantitat = BLConsultaHistoric.GetHistoricQuantitat(tip, di, df);
                    import = BLConsultaHistoric.GetHistoricImport(tip, di, df);
                    llista = BLConsultaHistoric.GetHistoricLlista(tip, di, df);

                    // Values must follow TaulaHistoric's column order; unset dates go in as null.
                    filtered.Rows.Add(quantitat, tip, import, di, df);
                }

                // With every filter empty, this binds an empty table.
                gwGridHistoric.DataSource = filtered;
                gwGridHistoric.DataBind();
            }
            catch
            {
                // Parse or query failures are reported through
                // MissatgesError.DadesFiltreCorrectes.
                MissatgesError.DadesFiltreCorrectes();
            }
        }

        protected void ImageButton1_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            Response.Redirect("~/GuardarExcel.aspx");
        }

        protected void btnTancar_Click(object sender, EventArgs e)
        {
            divGridDetall.Visible = false;       
            gwGridDetallHistoric.DataBind();
        }

        protected void btnNetejar_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            // Index 0 selects the dropdown's first item, whatever its value.
            ddlTipologia.SelectedIndex = 0;
            txtDataInici.Text = string.Empty;
            txtDataFi.Text = string.Empty;
        }
    }
}
