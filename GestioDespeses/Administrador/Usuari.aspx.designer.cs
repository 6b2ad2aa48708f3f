namespace GestioDespeses.Administrador
{
    public partial class GestioUsuari
    {
        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected global::System.Web.UI.WebControls.Label lbDNI;
        protected global::System.Web.UI.WebControls.TextBox txtDNI;
        protected global::System.Web.UI.WebControls.Label lbNom;
        protected global::System.Web.UI.WebControls.TextBox txtNom;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
        protected global::System.Web.UI.WebControls.Label lbRol;
        protected global::System.Web.UI.WebControls.DropDownList DropDownList3;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSource1;
        protected global::System.Web.UI.WebControls.Button btnCercar;
        protected global::System.Web.UI.WebControls.Button btnNou;
        protected global::System.Web.UI.WebControls.Button btnTornar;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl gwConsultar;
        protected global::System.Web.UI.WebControls.GridView gwGridConsultar;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSource4;
        protected global::System.Web.UI.WebControls.Panel pnlPlantilla;
        protected global::System.Web.UI.WebControls.FormView fvUsuario;
        protected global::System.Web.UI.WebControls.HiddenField HiddenField1;
        protected global::AjaxControlToolkit.ModalPopupExtender mpeAltaUsuari;
        protected global::System.Web.UI.WebControls.Panel panelAltaUsuari;
        protected global::System.Web.UI.UpdatePanel upAltaUsuari;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl div;
        protected global::System.Web.UI.WebControls.Label lbDniUsuari;
        protected global::System.Web.UI.WebControls.TextBox txtDniUsuari;
        protected global::System.Web.UI.WebControls.Label lbNomNou;
        protected global::System.Web.UI.WebControls.TextBox txtNomNou;
        protected global::System.Web.UI.WebControls.Label lbMail;
        protected global::System.Web.UI.WebControls.TextBox txtMail;
        protected global::System.Web.UI.WebControls.Label lbTelefon;
        protected global::System.Web.UI.WebControls.TextBox txtTelefon;
        protected global::System.Web.UI.WebControls.Label lbClau;
        protected global::System.Web.UI.WebControls.TextBox txtClau;
        protected global::System.Web.UI.WebControls.Label lbPregunta;
        protected global::System.Web.UI.WebControls.TextBox txtPregunta;
        protected global::System.Web.UI.WebControls.Label lbResposta;
        protected global::System.Web.UI.WebControls.TextBox txtResposta;
        protected global::System.Web.UI.WebControls.Label lbAltaDepartament;
        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSource3;
        protected global::System.Web.UI.WebControls.Label lbAltaRol;
        protected global::System.Web.UI.WebControls.DropDownList DropDownList2;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSource6;
        protected global::System.Web.UI.WebControls.Button btnEnviar;
        protected global::System.Web.UI.WebControls.Button btnCancelar;
    }
}
