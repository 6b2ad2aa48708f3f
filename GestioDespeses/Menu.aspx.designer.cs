namespace GestioDespeses
{
    public partial class Menu
    {
        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected global::System.Web.UI.WebControls.Label lbDNI;
        protected global::System.Web.UI.WebControls.Label lbDNIUsuari;
        protected global::System.Web.UI.WebControls.Label lbNom;
        protected global::System.Web.UI.WebControls.Label lbNomUsuari;
        protected global::System.Web.UI.WebControls.Label lbEmail;
        protected global::System.Web.UI.WebControls.Label lbEmailUsuari;
        protected global::System.Web.UI.WebControls.Label lbImport;
        protected global::System.Web.UI.WebControls.TextBox txtImport;
        protected global::System.Web.UI.WebControls.Label lbData;
        protected global::System.Web.UI.WebControls.TextBox txtData;
        protected global::System.Web.UI.WebControls.Image btnCalendar;
        protected global::AjaxControlToolkit.CalendarExtender CalendarExtender1;
        protected global::System.Web.UI.WebControls.Label lbTipologia;
        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSource1;
        protected global::AjaxControlToolkit.ListSearchExtender DropDownList1_ListSearchExtender;
        protected global::System.Web.UI.WebControls.Label lbDescripcio;
        protected global::System.Web.UI.WebControls.TextBox txtDescripcio;
        protected global::System.Web.UI.WebControls.Label lbArxiu;
        protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
        protected global::System.Web.UI.WebControls.Label lbErrorArxiu;
        protected global::System.Web.UI.WebControls.Button btnAutoritzar;
        protected global::System.Web.UI.WebControls.Button btnGuardar;
        protected global::System.Web.UI.WebControls.Button btnCancelar;
    }
}
