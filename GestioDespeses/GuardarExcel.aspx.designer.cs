namespace GestioDespeses
{
    public partial class GuardarExcel
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divGridDetall;
        protected global::System.Web.UI.WebControls.GridView gwGridDetallHistoric;
        protected global::System.Web.UI.WebControls.Button btnExcel;
        protected global::System.Web.UI.WebControls.Button btnTancar;
        protected global::System.Web.UI.WebControls.GridView GridHistoricAdmin;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Button Button2;
    }
}
