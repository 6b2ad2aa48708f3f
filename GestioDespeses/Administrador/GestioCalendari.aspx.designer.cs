namespace GestioDespeses.Administrador
{
    public partial class GestioCalendari
    {
        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.Calendar Calendar1;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.TextBox TextBox1;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSource1;
        protected global::System.Web.UI.WebControls.Button btnAlta;
        protected global::System.Web.UI.WebControls.Button btnSeleccionar;
        protected global::System.Web.UI.WebControls.Button btnTreure;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.DataList DataList1;
        protected global::System.Web.UI.WebControls.Button btnTancar;
        protected global::AjaxControlToolkit.ModalPopupExtender mpeAltaTipusFesta;
        protected global::System.Web.UI.WebControls.Panel panelAltaTipusFesta;
        protected global::System.Web.UI.UpdatePanel upAltaUsuari;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl div;
        protected global::System.Web.UI.WebControls.Label lbTipFesta;
        protected global::System.Web.UI.WebControls.TextBox txtTipFesta;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Button Button2;
    }
}
