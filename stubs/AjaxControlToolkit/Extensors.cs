// Stand-in for the AJAX Control Toolkit (not served here): only the controls and members that
// GestioDespeses uses, each doing its work with a little plain script.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    /// <summary>el ScriptManager de les pàgines</summary>
    public class ToolkitScriptManager : ScriptManager
    {
    }

    /// <summary>base dels extensors: el control que amplien</summary>
    public abstract class Extensor : Control
    {
        public string TargetControlID { get; set; }

        protected Control Trobar(string id)
        {
            return string.IsNullOrEmpty(id) ? null : NamingContainer.FindControl(id);
        }
    }

    /// <summary>
    /// Calendari desplegable: el botó PopupButtonID obre el selector de dates del navegador i la
    /// data triada s'escriu a la caixa de text TargetControlID amb el format Format.
    /// </summary>
    public class CalendarExtender : Extensor
    {
        public string PopupButtonID { get; set; }
        public string Format { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            Control caixa = Trobar(TargetControlID);
            Control boto = Trobar(PopupButtonID) ?? caixa;
            string format = Format ?? "dd/MM/yyyy";
            writer.Write("<input type=\"date\" id=\"" + ClientID + "\" style=\"position:absolute;opacity:0;width:0;height:0\" onchange=\""
                + "var p=this.value.split('-'),f='" + format + "';document.getElementById('" + caixa.ClientID + "').value="
                + "f.replace('yyyy',p[0]).replace('MM',p[1]).replace('dd',p[2]);\" />");
            writer.Write("<script type=\"text/javascript\">document.getElementById('" + boto.ClientID + "').onclick=function(){var c=document.getElementById('"
                + ClientID + "');if(c.showPicker){c.showPicker();}else{c.focus();}return false;};</script>");
        }
    }

    /// <summary>
    /// Cerca en una llista desplegable tot escrivint: els navegadors ja la fan en un select, i
    /// aquest extensor només hi posa el text d'ajuda.
    /// </summary>
    public class ListSearchExtender : Extensor
    {
        public string PromptText { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            WebControl llista = Trobar(TargetControlID) as WebControl;
            if (llista != null && PromptText != null)
            {
                llista.ToolTip = PromptText;
            }
        }
    }

    /// <summary>
    /// Finestra emergent: el panell PopupControlID es mostra quan el servidor crida Show() o quan
    /// es fa clic al control TargetControlID, i s'amaga amb Hide() o en cada resposta sense Show().
    /// </summary>
    public class ModalPopupExtender : Extensor
    {
        private bool mostrar;

        public string PopupControlID { get; set; }

        public void Show()
        {
            mostrar = true;
        }

        public void Hide()
        {
            mostrar = false;
        }

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
            WebControl panell = (WebControl)Trobar(PopupControlID);
            panell.Style["display"] = mostrar ? "block" : "none";
            panell.Style["position"] = "fixed";
            panell.Style["top"] = "15%";
            panell.Style["left"] = "30%";
            panell.Style["z-index"] = "100";
            panell.Style["background-color"] = "white";
            panell.Style["border"] = "1px solid gray";
            panell.Style["padding"] = "10px";
            ScriptManager.RegisterStartupScript(Page, typeof(ModalPopupExtender), ClientID,
                "document.getElementById('" + panell.ClientID + "').style.display='" + panell.Style["display"] + "';", true);
            WebControl objectiu = Trobar(TargetControlID) as WebControl;
            if (objectiu != null)
            {
                objectiu.Attributes["onclick"] = "document.getElementById('" + panell.ClientID + "').style.display='block';return false;";
            }
        }
    }
}
