namespace GestioDespeses
{
    public partial class Alertes
    {
        protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
        protected global::System.Web.UI.WebControls.Label lbIncidencia;
        protected global::System.Web.UI.WebControls.TextBox txtIncidencia;
        protected global::System.Web.UI.WebControls.Label lbEstat;
        protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
        protected global::AjaxControlToolkit.ListSearchExtender DropDownList1_ListSearchExtender;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
        protected global::System.Web.UI.WebControls.Label lbDataInici;
        protected global::System.Web.UI.WebControls.TextBox txtDataInici;
        protected global::System.Web.UI.WebControls.Image btnCalendar;
        protected global::AjaxControlToolkit.CalendarExtender CalendarExtender1;
        protected global::System.Web.UI.WebControls.Label lbDataFi;
        protected global::System.Web.UI.WebControls.TextBox txtDataFi;
        protected global::System.Web.UI.WebControls.Image btnCalendar2;
        protected global::AjaxControlToolkit.CalendarExtender CalendarExtender2;
        protected global::System.Web.UI.WebControls.Button btnCercar;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Div1;
        protected global::System.Web.UI.WebControls.GridView gwGridPendents;
        protected global::System.Web.UI.UpdatePanel UpdatePanelConsulta;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl gwConsultar;
        protected global::System.Web.UI.WebControls.EntityDataSource EntityDataSource2;
        protected global::System.Web.UI.WebControls.GridView gwGridConsultar;
        protected global::System.Web.UI.WebControls.Button btnTancar;
        protected global::System.Web.UI.WebControls.HiddenField HiddenField1;
        protected global::AjaxControlToolkit.ModalPopupExtender mpeEditResposta;
        protected global::System.Web.UI.WebControls.Panel panelEnviarResposta;
        protected global::System.Web.UI.UpdatePanel upEnviarResposta;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl div;
        protected global::System.Web.UI.WebControls.Label lbNumIncident;
        protected global::System.Web.UI.WebControls.Label lbInci;
        protected global::System.Web.UI.WebControls.Label lbDNI;
        protected global::System.Web.UI.WebControls.Label lbDNIUsuari;
        protected global::System.Web.UI.WebControls.Label lbNom;
        protected global::System.Web.UI.WebControls.Label lbNomUsuari;
        protected global::System.Web.UI.WebControls.Label lbEmail;
        protected global::System.Web.UI.WebControls.TextBox txtEmailUsuari;
        protected global::System.Web.UI.WebControls.Label lbBreu;
        protected global::System.Web.UI.WebControls.Label lbBreuDes;
        protected global::System.Web.UI.WebControls.Label lbDataAlta;
        protected global::System.Web.UI.WebControls.Label lbDataAltaInc;
        protected global::System.Web.UI.WebControls.Label lbDetallDes;
        protected global::System.Web.UI.HtmlControls.HtmlTextArea txtDetallDes;
        protected global::System.Web.UI.WebControls.Label lbResposta;
        protected global::System.Web.UI.HtmlControls.HtmlTextArea txtResposta;
        protected global::System.Web.UI.WebControls.Button btnEnviar;
        protected global::System.Web.UI.WebControls.Button btnCancelar;
    }
}
