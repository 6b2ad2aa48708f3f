using System;
using System.Collections.Generic;
using System.Collections;
using System.Web.UI.WebControls;
using GestioDespeses.Controls;

namespace GestioDespeses
{
    /// <summary>
    /// Pàgina que permet acceptar i/o rebutjar una solicitud
    /// </summary>
    public partial class Autoritzar : System.Web.UI.Page
    {
        //La selecció és de la sessió de cada responsable, i el motiu de cada petició
        ArrayList seleccionades
        {
            // The list is kept in the session under a key of this page and created on first use.
            // It lasts across postbacks and pages of the grid and holds request ids as cell text.
            get { return (ArrayList)(Session["Autoritzar.seleccionades"] ?? (Session["Autoritzar.seleccionades"] = new ArrayList())); }
        }
        /// <summary>
        /// An instance field, so it starts empty on every request. It only carries a reason when
        /// btnEnviar_Click sets it before calling the reject handler.
        /// </summary>
        string motiu = string.Empty;

        protected void Page_Load(object sender, EventArgs e)
        {
            string usuari = string.Empty;

            if (System.Web.HttpContext.Current.Session["usuari"] == null)
                Response.Redirect("~/Account/Login.aspx");

            usuari = System.Convert.ToString(Session["usuari"]);
            string rol = Negoci.BLRol.GetUsuariRol(usuari);

            if (rol != "Responsable")
                Response.Redirect("~/Menu.aspx");

            if (!IsPostBack)
            {     
                try
                {
                    OmplirGrid();
                }
                catch
                { MissatgesError.ErrorCarrega(); }

            }
        }
        /// <summary>
        /// Selecció d'un check
        /// </summary>
        protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            // In a template column the checkbox's naming container is its GridViewRow.
            GridViewRow gvr = (GridViewRow)chk.NamingContainer;//Guarda la fila seleccionada en la variable gvr.

            if (chk.Checked)
            {
                // Cells[1] holds the request id. Remove compares strings, so it must see the same
                // text that was added.
                seleccionades.Add(gwGridDetallAutoritzar.Rows[gvr.RowIndex].Cells[1].Text);///Afegeix al ArrayList "seleccionades" ,en el indexRow que es trobi el chk seleccionat, la posició 1 corresponent al codi de solicitud.
            }
            else
                seleccionades.Remove(gwGridDetallAutoritzar.Rows[gvr.RowIndex].Cells[1].Text);//Treu del arrayList "seleccionades" las peticions rebutjadas.
        }
        
        /// <summary>
        /// Event desacoblat de tractament per cancel·lar l'ordenació i/o paginació
        /// </summary>       
        protected void gwGridDetallAutoritzar_PageIndexChanged(object sender, EventArgs e)
        {
            OmplirGrid();
            // After rebinding, restores the ticks from the session list kept by SeleccioGrid. That
            // list is separate from seleccionades.
            SeleccioGrid.RetornarSeleccionats((GridView)sender);            
        }

        /// <summary>
        /// Mètode per guardar l'estat d'un check al canviar entre ordenació i/o paginació 
        /// </summary>
        /// <param name="sender">El GridView</param>
        /// <param name="e">Event de sistema necessari per guardar el valor</param>
        protected void gwGridDetallAutoritzar_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            try
            {
                // The ticks of the visible page must be saved before the index changes, because
                // the rebind clears them.
                SeleccioGrid.MantenirSeleccio((GridView)sender);
                gwGridDetallAutoritzar.PageIndex = e.NewPageIndex;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Mètode per gestionar l'acceptació d'una solicitud.         
        /// </summary>
        protected void btnAutoritzar_Click(object sender, EventArgs e)
        {
            int idSol = 0;

            // Each iteration overwrites Label1, so it ends up showing only the last request's
            // result.
            for (int i = 0; i < seleccionades.Count; i++)///For para recorrer las solicitudes y rellenarlo en un alista y poderlo modificar y que se produzca todo con el mismo estado
            {
                int id = Convert.ToInt32(seleccionades[i].ToString());
                idSol = Negoci.BLSolicitud.UpdateEstatSolicitud(id);

                if (idSol > 0)
                {
                    NetejarCamps();
                    Label1.Text = "*Autorització correcte";
                }
                else
                {
                    NetejarCamps();
                    Label1.Text = "*Autorització incorrecte";
                }
            }
            // The selection is cleared after all updates, then the grid is reloaded from the
            // pending list.
            seleccionades.Clear();
            OmplirGrid();
        }
        /// <summary>
        /// Mètode per gestionar el rebuig de una solicitud
        /// </summary>
        protected void btnRebutjar_Click(object sender, EventArgs e)
        {
            int idSol = 0;

            for (int i = 0; i < seleccionades.Count; i++)///For para recorrer las solicitudes y rellenarlo en un alista y poderlo modificar y que se produzca todo con el mismo estado
            {
                int id = Convert.ToInt32(seleccionades[i].ToString());
                idSol = Negoci.BLSolicitud.UpdateEstatSolicitudRebutjar(id, motiu);

                if (idSol > 0)
                {                
                    NetejarCamps();
                    Label2.Text = "*Rebuig correcte";
                }
                else
                {
                    NetejarCamps();
                    Label2.Text = "*Rebuig incorrecte";
                } 
            }
            // The reason is cleared even when some rejections report failure.
            txtMotiu.InnerText = string.Empty;
            seleccionades.Clear();
            OmplirGrid();
          
        }

        /// <summary>
        /// Mètode que filtra les solicituds d'acord 
        /// amb els filtres establerts.
        /// </summary>
        protected void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                int idNoPendent = 0;
                
                btnTancar.Visible = true;
                NetejarCamps();
                DateTime? data = null;

                string usuari = txtDNI.Text;
                string strData = txtData.Text;
                string registre = txtRegistre.Text;

                // A DNI is required. With none, the grid is rebound without a new source.
                if (usuari == string.Empty)
                {
                    gwGridDetallAutoritzar.DataBind();
                    Label3.Text = "*Cal informar un DNI";
                }
                else
                {
                    // Inside this branch usuari is non-empty, so the query always runs.
                    if (usuari != string.Empty || strData != string.Empty || registre != string.Empty)
                    {
                        if (strData != string.Empty)
                            data = DateTime.Parse(strData);

                        gwGridDetallAutoritzar.DataSource = Negoci.BLSolicitud.GetSolicitudsAutoritzarConsultar(data, usuari, registre);
                        gwGridDetallAutoritzar.DataBind();
                    }
                }

                // Rows whose request gets a non-zero id back cannot be ticked.
                foreach (GridViewRow dr in gwGridDetallAutoritzar.Rows)
                {
                    int idSolicitud = Convert.ToInt32(gwGridDetallAutoritzar.Rows[dr.RowIndex].Cells[1].Text);
                    idNoPendent = Negoci.BLSolicitud.GetSolicitudIdPendent(idSolicitud);

                    if (idNoPendent != 0)
                    {
                        CheckBox chkO = (CheckBox)dr.FindControl("chkConsulta");
                        chkO.Enabled = false;
                    }
                }


            }
            catch
            {
                MissatgesError.DadesFiltreCorrectes();
            }
        }


        protected void btnEnviar_Click(object sender, EventArgs e)
        {
            // The reason is stored before the call so the reject handler sees it in the same
            // request.
            motiu = txtMotiu.InnerText;
            btnRebutjar_Click(sender, e);
        }

        protected void btnCancelar_Click(object sender, EventArgs e)
        {
            txtMotiu.InnerText = string.Empty;
        }

        protected void btnTancar_Click(object sender, EventArgs e)
        {
            btnTancar.Visible = false;
            OmplirGrid();
        }

        private void NetejarCamps()
        {
            Label1.Text = string.Empty;
            Label2.Text = string.Empty;
            Label3.Text = string.Empty;
        }

        private void OmplirGrid()
        {
          gwGridDetallAutoritzar.DataSource = Negoci.BLSolicitud.GetSolicitudsPendentsAutoritzar();
          gwGridDetallAutoritzar.DataBind();
        }

    }
}
