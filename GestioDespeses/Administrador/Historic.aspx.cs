using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Transactions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GestioDespeses.Controls;
using Negoci;
using Entities;

namespace GestioDespeses
{
    public partial class HistoricAdmin : System.Web.UI.Page
    {
        //Crear DataTable global per filtre de la primera pantalla
        private DataTable filtered = new DataTable();
        //Crear DataTable global per l'exportació a Excel
        private DataTable dades = new DataTable();
        //Llista de la cerca, a la sessió de cada usuari
        private List<DBSOLICITUD> llista
        {
            // The search result is kept in Session under a fixed key so it survives postbacks. The
            // getter stores and returns an empty list on first read, so it is never null.
            get { return (List<DBSOLICITUD>)(Session["HistoricAdmin.llista"] ?? (Session["HistoricAdmin.llista"] = new List<DBSOLICITUD>())); }
            set { Session["HistoricAdmin.llista"] = value; }
        }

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

        }

        protected void gwGridHistoric_SelectedIndexChanging(object sender, EventArgs e) //SelectedIndexChanging
        {
            divGridDetall.Visible = true;

            dades = clsDataTable.TaulaDetallHistoricAdmin();

            // Every request of the last search is added, not just the selected row. Each one
            // yields users times requests rows, so 2 users and 3 requests give 6 rows.
            for (int i = 0; i < llista.Count; i++)
            {
                //agafar el idsolicitud de la llista
                int idSol = llista.ElementAt(i).IDSOLICITUD;

                //Obtenir les solicituds d'un idsolicitud
                List<DBSOLICITUD> solicituds = BLConsultaHistoric.GetSolicitudsHistoric(idSol);

                //obtenir el dni,cognom de l'usuari amb la seva solicitud
                List<DBUSUARI> usuaris = BLUsuari.GetDniUsuari(idSol);

                foreach (DBUSUARI usu in usuaris)
                {
                    foreach (DBSOLICITUD sol in solicituds)
                    {
                        //Descripció de la tipologia
                        string descripcioTipologia = BLTipologia.GetDescripcioTipologia(sol.IDTIPOLOGIA);

                        //Descripció del departament
                        string descripcioDepartament = BLDepartament.GetDescripcioDepartament(usu.IDDEPARTAMENT);

                        // Values must follow the column order of TaulaDetallHistoricAdmin. A null
                        // date converts to DateTime.MinValue before formatting.
                        dades.Rows.Add(usu.USUDNI, usu.USUCOGNOM, sol.IDSOLICITUD, sol.SOLESTAT, Convert.ToDateTime(sol.SOLDATADESPESA).ToShortDateString(),
                                      descripcioTipologia, sol.SOLDESCRIPCIO, sol.SOLIMPORT, sol.SOLNUMREGISTRE, Convert.ToDateTime(sol.SOLDATAALTA).ToShortDateString(),
                                      Convert.ToDateTime(sol.SOLDATAFI).ToShortDateString(), sol.SOLARXIU, descripcioDepartament);
                    }
                }
            }
            // Kept in Session so the table outlives this request.
            Session["gwGridDetallHistoricAdmin"] = dades;
            //Dades del DataTable al GridView
            gwGridDetallHistoric.DataSource = dades;
            gwGridDetallHistoric.DataBind();
        }

        //Botó que cerca segons els 3 paràmetres del filtre
        protected void btnCercar_Click(object sender, EventArgs e)
        {
            try
            {
                gwHistoric.Visible = true;

                //Captura dels paràmetres
                string departament = ddlDepartament.SelectedValue;
                string dataInici = txtDataInici.Text;
                string dataFi = txtDataFi.Text;

                int cont = 0;
                float import = 0;

                // Emptied before every search, so a failed or filterless search leaves no earlier
                // results for the detail grid.
                llista.Clear();

                //Dades del DataTable
                filtered = clsDataTable.TaulaHistoricAdmin();

                // With all three filters empty no query runs and the grid is bound to an empty
                // table.
                if (departament != string.Empty || dataInici != string.Empty || dataFi != string.Empty)
                {//Condicions pels paràmetres

                    DateTime? dataInicial = null;
                    DateTime? dataFinal = null;

                    // If either date is typed, both are converted. An empty one throws and ends in
                    // the filter error message, so the two dates must be given together.
                    if (dataInici != string.Empty || dataFi != string.Empty)
                    {
                        dataInicial = Convert.ToDateTime(dataInici);
                        dataFinal = Convert.ToDateTime(dataFi);
                    }
                    //Agafar quantitat de despesa segons paràmetres
                    cont = BLConsultaHistoric.GetHistoricQuantitatAdmin( departament, dataInicial, dataFinal);

                    //Agafar suma dels imports segons paràmetres
                    import = BLConsultaHistoric.GetHistoricImportAdmin( departament, dataInicial, dataFinal);

                    //Llistats de Descripció i Data Alta
                    llista = BLConsultaHistoric.GetHistoricLlistatAdmin(departament, dataInicial, dataFinal);

                    //Escriure resultat als camps del gridview
                    filtered.Rows.Add(cont, departament, import, dataInicial, dataFinal);
                }
                //Pintar el gridview amb el DataTable
                gwGridHistoric.DataSource = filtered;
                gwGridHistoric.DataBind();
            }
            catch
            {
                //Si falla mostrar missatge perque entri les dades del filtre
                MissatgesError.DadesFiltreCorrectes();
            }
        }

        protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
        {
            Response.Redirect("~/GuardarExcel.aspx");
        }
        protected void btnTancar_Click(object sender, EventArgs e)
        {
            divGridDetall.Visible = false;
            gwGridDetallHistoric.DataBind();
        }
        protected void btnNetejar_Click(object sender, ImageClickEventArgs e)
        {
            ddlDepartament.SelectedIndex = 0;
            txtDataInici.Text = string.Empty;
            txtDataFi.Text = string.Empty;
        }
    }
}
