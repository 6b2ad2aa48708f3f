/*
 * Lets a logged-in user search their own expense requests by number, date and state, tick rows in
 * the results, view the ticked requests in a detail grid and delete them. The search result and
 * the ticked ids live in session under page-specific keys, so they survive postbacks. The detail
 * grid is rebuilt from the ticked ids each time. Paging of the results goes through SeleccioGrid,
 * which keeps its own session list under "seleccionats" to re-tick boxes after a page change.
 * Selecting a detail row opens Menu.aspx with that request id.
 */
using System;
using System.Collections;
using System.Data;
using GestioDespeses.Controls;
using System.Collections.Generic;
using Entities;
using Negoci;


namespace GestioDespeses
{
    public class Consultar : System.Web.UI.Page
    {
        protected AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected System.Web.UI.WebControls.Label lbDNI;
        protected System.Web.UI.WebControls.Label lbDNIUsuari;
        protected System.Web.UI.WebControls.Label lbNom;
        protected System.Web.UI.WebControls.Label lbNomUsuari;
        protected System.Web.UI.WebControls.Label lbEmail;
        protected System.Web.UI.WebControls.Label lbEmailUsuari;
        protected System.Web.UI.WebControls.Label lbNumSolicitud;
        protected System.Web.UI.WebControls.TextBox txtSolicitud;
        protected System.Web.UI.WebControls.Label lbData;
        protected System.Web.UI.WebControls.TextBox txtData;
        protected System.Web.UI.WebControls.Image btnCalendar;
        protected AjaxControlToolkit.CalendarExtender CalendarExtender1;
        protected System.Web.UI.WebControls.Label lbEstat;
        protected System.Web.UI.WebControls.DropDownList ddlEstat;
        protected AjaxControlToolkit.ListSearchExtender ddlEstat_ListSearchExtender;
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.WebControls.ImageButton ImageButton2;
        protected System.Web.UI.WebControls.Button btnConsultar;
        protected System.Web.UI.UpdatePanel UpdatePanelConsulta;
        protected System.Web.UI.HtmlControls.HtmlGenericControl gwConsultar;
        protected System.Web.UI.WebControls.GridView gwGridConsultar;
        protected System.Web.UI.WebControls.Button btnEditar;
        protected System.Web.UI.WebControls.Button btnGridEliminar;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divGridDetall;
        protected System.Web.UI.WebControls.GridView gwGridDetall;
        protected System.Web.UI.WebControls.Button btnTancar;

        /// <summary>
        /// Created fresh for every page instance, so it holds nothing across postbacks;
        /// btnEditar_Click refills it and must add values in the column order TaulaEditar defines.
        /// </summary>
        DataTable dades = clsDataTable.TaulaEditar();
        //La selecció i el resultat de la cerca són de la sessió de cada usuari
        private ArrayList seleccionades
        {
            // Creates and stores an empty list on first read, so Add, Remove and Clear act on the
            // stored list. Entries are request ids held as the string text of grid cell 1.
            get { return (ArrayList)(Session["Consultar.seleccionades"] ?? (Session["Consultar.seleccionades"] = new ArrayList())); }
        }
        private List<DBSOLICITUD> llista
        {
            // When nothing is stored, a new empty list is returned but not saved, so only
            // assignments through the setter persist.
            get { return (List<DBSOLICITUD>)Session["Consultar.llista"] ?? new List<DBSOLICITUD>(); }
            set { Session["Consultar.llista"] = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Redirect ends the request. The user's details are loaded only on the first request;
            // the labels keep them in view state, and btnConsultar_Click relies on that to read
            // the DNI on postback.
            if (System.Web.HttpContext.Current.Session["usuari"] == null) Response.Redirect("~/Account/Login.aspx");
            else if (!IsPostBack)
            {
                var user = Session["usuari"].ToString();                  
                var rdr = BLUsuari.GetDadesUsuari(user);

                // If several records come back, the labels show the last one; with none, the
                // labels are left unchanged.
                foreach (DBUSUARI usuari in rdr)
                {
                    lbDNIUsuari.Text = usuari.USUDNI;
                    lbNomUsuari.Text = usuari.USUCOGNOM;
                    lbEmailUsuari.Text = usuari.USUEMAIL;
                }
            }
        }

        /// <summary>
        /// Finds the row through the checkbox's NamingContainer, then adds or removes that row's
        /// request id. ArrayList.Remove drops only the first equal entry and does nothing if the id
        /// is absent.
        /// </summary>
        protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            System.Web.UI.WebControls.CheckBox ch = (System.Web.UI.WebControls.CheckBox)sender;
            System.Web.UI.WebControls.GridViewRow rw = (System.Web.UI.WebControls.GridViewRow)ch.NamingContainer;

            if (ch.Checked) seleccionades.Add(gwGridConsultar.Rows[rw.RowIndex].Cells[1].Text); //pel valor del camp idSolicitud
            else seleccionades.Remove(gwGridConsultar.Rows[rw.RowIndex].Cells[1].Text);            
        }

        /// <summary>
        /// Runs after the index change: it rebinds the stored result for the new page, then
        /// re-ticks the boxes whose ids SeleccioGrid saved.
        /// </summary>
        protected void gwGridConsultar_PageIndexChanged(object sender, EventArgs e)
        {
            OmplirGrid();
            SeleccioGrid.RetornarSeleccionats((System.Web.UI.WebControls.GridView)sender);
        }

        /// <summary>
        /// Ticks on the current page must be saved before PageIndex changes, because the rebind
        /// replaces the rows and their checkbox state.
        /// </summary>
        protected void gwGridConsultar_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
        {
            try
            {
                SeleccioGrid.MantenirSeleccio((System.Web.UI.WebControls.GridView)sender);

                gwGridConsultar.PageIndex = e.NewPageIndex;
                OmplirGrid();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        protected void gwGridDetall_SelectedIndexChanging(object sender, System.Web.UI.WebControls.GridViewSelectEventArgs e)
        {
            // DataKeys holds one key per row of the current page, so NewSelectedIndex indexes
            // within that page.
            var id = Convert.ToInt32(gwGridDetall.DataKeys[e.NewSelectedIndex].Value); //valor de l'idsolicitud

            Response.Redirect(string.Format("~/Menu.aspx?id={0}", id));
        }

        protected void gwGridDetall_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
        {
            try
            {
                this.gwGridDetall.PageIndex = e.NewPageIndex;
                // Rebuilds the detail table for the new page, since dades is empty on every
                // postback. GridViewPageEventArgs derives from EventArgs, so it can be passed on.
                btnEditar_Click(sender, e);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Callers set PageIndex before calling this, so the bind shows that page of the stored
        /// list.
        /// </summary>
        private void OmplirGrid()
        {
            gwGridConsultar.DataSource = llista;
            gwGridConsultar.DataBind();
        }

        /// <summary>
        /// With any filter filled, the filtered query runs; with all three empty, every request for
        /// the user's DNI is loaded. The ticked ids are cleared first because the new result
        /// replaces the old rows.
        /// </summary>
        protected void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                var num = txtSolicitud.Text;
                var data = txtData.Text;
                var estat = ddlEstat.SelectedValue;
                var dni = lbDNIUsuari.Text;

                seleccionades.Clear();
                gwConsultar.Visible = true;

                if (num != string.Empty || data != string.Empty || estat != string.Empty)
                {
                    DateTime? da = null;

                    // An empty date leaves the filter null. Text that cannot be parsed throws here
                    // and ends in the catch below.
                    if (data != string.Empty)
                    {
                        da = Convert.ToDateTime(data);
                    }

                    llista = BLSolicitud.GetAllSolicituds(dni, num, da, estat);
                    OmplirGrid();
                    // The delete button is enabled only after a filtered search; the unfiltered
                    // branch leaves it as it was.
                    btnGridEliminar.Enabled = true;
                }
                else
                {
                    llista = BLSolicitud.GetAllSolicitudsSenseFiltre(dni);
                    OmplirGrid();
                }
                // Covers only the rows of the grid's current page. A nonzero result from
                // GetSolicitudIdNoOberta disables that row's checkbox so the row cannot be ticked.
                int idNoOberta = 0;

                foreach (System.Web.UI.WebControls.GridViewRow row in gwGridConsultar.Rows)
                {
                    // Cell 1 holds the request id, the same cell the checkbox handler and
                    // SeleccioGrid read.
                    var idsol = Convert.ToInt32(gwGridConsultar.Rows[row.RowIndex].Cells[1].Text);
                    idNoOberta = BLSolicitud.GetSolicitudIdNoOberta(idsol);
                    if (idNoOberta != 0)
                    {
                        var chk = (System.Web.UI.WebControls.CheckBox)row.FindControl("chkConsulta");
                        chk.Enabled = false;
                    }
                }
            }
            catch
            {
                // Any failure, including an unparsable date, is reported through
                // MissatgesError.DadesFiltreCorrectes.
                MissatgesError.DadesFiltreCorrectes();
            }
        }

        /// <summary>
        /// Clears the rows and accepts the changes so the table starts empty. It then adds one row
        /// per record returned for each ticked id, in tick order, with the expense date shown as a
        /// short date string.
        /// </summary>
        protected void btnEditar_Click(object sender, EventArgs e)
        {
            divGridDetall.Visible = true;
            dades.Rows.Clear();
            dades.AcceptChanges();

            for (int i = 0; i < seleccionades.Count; i++)
            {
                int soliId = Convert.ToInt32(seleccionades[i].ToString()); //valor de l'idsolicitud
                var rdr = BLSolicitud.GetSolicitudsEditar(soliId);

                foreach (DBSOLICITUD soli in rdr)
                {
                    dades.Rows.Add(soli.IDSOLICITUD, soli.SOLIMPORT, Convert.ToDateTime(soli.SOLDATADESPESA).ToShortDateString(), soli.SOLDESCRIPCIO, soli.SOLARXIU);
                }
            }
            gwGridDetall.DataSource = dades;
            gwGridDetall.DataBind();
        }

        protected void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Walks the list from the end, so removing entry i does not shift entries still to
                // be visited.
                for (int i = seleccionades.Count - 1; i >= 0; i--)
                {
                    int soliId = Convert.ToInt32(seleccionades[i].ToString());
                    BLSolicitud.EliminarSolicitud(soliId);
                    seleccionades.Remove(seleccionades[i].ToString());
                    if (soliId == 1)
                    {
                        i = -1;
                    }
                }

                // Reruns the search to refresh the results, which also clears the ticked list. The
                // detail grid is then rebuilt from that empty list.
                btnConsultar_Click(sender, e);

                btnEditar_Click(sender, e);
            }
            catch
            {
                // A failure on any deletion stops the loop and is reported through
                // MissatgesError.EliminarRegistre.
                MissatgesError.EliminarRegistre();
            }
        }

        protected void btnTancar_Click(object sender, EventArgs e)
        {
            divGridDetall.Visible = false;            
            divGridDetall.DataBind();       
        }

        /// <summary>
        /// Resets only the filter inputs and does not rerun the search. ddlEstat must contain an
        /// item whose value is empty, or setting SelectedValue throws.
        /// </summary>
        protected void btnNetejar_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            txtSolicitud.Text = string.Empty;
            txtData.Text = string.Empty;
            ddlEstat.SelectedValue = string.Empty;
        }
    }
}
