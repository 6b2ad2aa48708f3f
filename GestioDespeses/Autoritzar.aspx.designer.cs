namespace GestioDespeses
{
    public partial class Autoritzar
    {
        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected global::System.Web.UI.WebControls.Label lbDNI;
        protected global::System.Web.UI.WebControls.TextBox txtDNI;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.Label lbData;
        protected global::System.Web.UI.WebControls.TextBox txtData;
        protected global::System.Web.UI.WebControls.Image btnCalendar;
        protected global::AjaxControlToolkit.CalendarExtender CalendarExtender1;
        protected global::System.Web.UI.WebControls.Label lbRegistre;
        protected global::System.Web.UI.WebControls.TextBox txtRegistre;
        protected global::System.Web.UI.WebControls.Button btnCercar;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divGridDetall;
        protected global::System.Web.UI.WebControls.GridView gwGridDetallAutoritzar;
        protected global::System.Web.UI.WebControls.Button btnAutoritzar;
        protected global::System.Web.UI.WebControls.Button btnRebutjar;
        protected global::System.Web.UI.WebControls.Button btnTancar;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::AjaxControlToolkit.ModalPopupExtender mpeMotiu;
        protected global::System.Web.UI.WebControls.Panel panelMotiu;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl div;
        protected global::System.Web.UI.WebControls.Label lbMotiu;
        protected global::System.Web.UI.HtmlControls.HtmlTextArea txtMotiu;
        protected global::System.Web.UI.WebControls.Button btnEnviar;
        protected global::System.Web.UI.WebControls.Button btnCancelar;
    }
}
