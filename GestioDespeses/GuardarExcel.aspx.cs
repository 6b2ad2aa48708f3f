using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GestioDespeses
{
    public partial class GuardarExcel : System.Web.UI.Page
    {
        //Pàgina per generar i guardar el excel

        protected void Page_Load(object sender, EventArgs e)
        {
            //GridView pàgina Historic
            if (Session["gwGridDetallHistoric"] != null)
            {
                // Only a non-null session value is bound, so with neither key set the page loads
                // with no grid data and exports nothing.
                gwGridDetallHistoric.DataSource = Session["gwGridDetallHistoric"];
                gwGridDetallHistoric.DataBind();

                //Desactivar la paginació
                gwGridDetallHistoric.AllowPaging = false;
                //Cridar a la classe GridViewExportUtil, que és la que passa el gridview a excel
                GridViewExportUtil.Export("DetallHistoric.xls", gwGridDetallHistoric);
            }
            //GridView pàgina HistoricAdmin
            if (Session["gwGridDetallHistoricAdmin"] != null)
            {
                // Checked separately from the key above, so when both are set both grids are
                // exported under the same file name.
                GridHistoricAdmin.DataSource = Session["gwGridDetallHistoricAdmin"];
                GridHistoricAdmin.DataBind();

                //Desactivar la paginació
                GridHistoricAdmin.AllowPaging = false;
                GridViewExportUtil.Export("DetallHistoric.xls", GridHistoricAdmin);
            }
        }

        protected void btnExcel_Click(object sender, EventArgs e)
        {

        }
        protected void btnTancar_Click(object sender, EventArgs e)
        {

        }
    }
}
