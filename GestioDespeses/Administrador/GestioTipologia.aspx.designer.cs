namespace GestioDespeses.Administrador
{
    public partial class GestioTipologia
    {
        protected global::System.Web.UI.WebControls.Label lbTipologia;
        protected global::System.Web.UI.WebControls.DropDownList ddlTipologia;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSource1;
        protected global::System.Web.UI.WebControls.Label lbTextTipologia;
        protected global::System.Web.UI.WebControls.TextBox txtTipologia;
        protected global::System.Web.UI.WebControls.Button btnAlta;
        protected global::System.Web.UI.WebControls.Button btnModificar;
        protected global::System.Web.UI.WebControls.Button btnEliminar;
        protected global::System.Web.UI.WebControls.Button btnTornar;
    }
}
