namespace GestioDespeses
{
    public partial class HistoricAdmin
    {
        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected global::System.Web.UI.WebControls.Label lbDepartament;
        protected global::System.Web.UI.WebControls.DropDownList ddlDepartament;
        protected global::AjaxControlToolkit.ListSearchExtender ListSearchExtender1;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSource2;
        protected global::System.Web.UI.WebControls.Label lbDataInici;
        protected global::System.Web.UI.WebControls.TextBox txtDataInici;
        protected global::System.Web.UI.WebControls.Image btnCalendar;
        protected global::AjaxControlToolkit.CalendarExtender CalendarExtender1;
        protected global::System.Web.UI.WebControls.Label lbDataFi;
        protected global::System.Web.UI.WebControls.TextBox txtDataFi;
        protected global::System.Web.UI.WebControls.Image btnCalendar2;
        protected global::AjaxControlToolkit.CalendarExtender CalendarExtender2;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
        protected global::System.Web.UI.WebControls.Button btnCercar;
        protected global::System.Web.UI.UpdatePanel UpdatePanelHistoric;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl gwHistoric;
        protected global::System.Web.UI.WebControls.GridView gwGridHistoric;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divGridDetall;
        protected global::System.Web.UI.WebControls.GridView gwGridDetallHistoric;
        protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
        protected global::System.Web.UI.WebControls.Button btnTancar;
    }
}
