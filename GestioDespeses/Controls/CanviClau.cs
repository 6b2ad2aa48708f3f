/*
 * Web control that renders as a label showing "Fort" or "Feble" instead of the text assigned to
 * it. The setter counts the characters @ # $ % & in the assigned string and stores "Fort" when
 * there are more than two, otherwise "Feble", in view state. Rendering writes that word and picks
 * the background colour from it.
 */
using System;

using System.Linq.Expressions;
using System.Web;
using System.Web.UI;
using System.ComponentModel;

namespace GestioDespeses.Controls
{
    [DefaultProperty("Text")]
    [ToolboxData("<{0}:CanviClau runat=server></{0}:CanviClau>")]

    public class CanviClau : System.Web.UI.WebControls.WebControl
    {
        public string texto
        {
            get
            {
                // An unset view state entry reads as an empty string, which renders as an empty
                // label.
                String s = (String)ViewState["texto"];
                return ((s == null) ? string.Empty : s);
            }
            set
            {
                // The raw assigned text is never kept; only the word that segur returns is stored.
                // A null value throws inside segur.
                ViewState["texto"] = segur(value);
            }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write(texto);
            base.RenderContents(writer);
        }

        /// <summary>
        /// Makes the control render inside a label element.
        /// </summary>
        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                return HtmlTextWriterTag.Label;
            }
        }

        protected override void AddAttributesToRender(System.Web.UI.HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);

            if (texto != "Fort")
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Style, "background-color: Green");
            }
            else
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Style, "background-color: Red");
            }
        }

        [DefaultValue("")]
        [Localizable(true)]
        [Category("Appearance")]
        private int conta = 0;

        /// <summary>
        /// Counts the special characters in the input and returns a word in place of it. Example:
        /// "p@s#w$" has three, so it returns "Fort"; "a@b#" has two, so it returns "Feble". conta
        /// is reset on each call, so earlier calls do not affect the count.
        /// </summary>
        private string segur(string tbText)
        {
            string caracter;
            conta = 0;

            for (int i = 0; i < tbText.Length; i++)
            {
                caracter = tbText[i].ToString();
                if (caracter.Equals("@") || caracter.Contains("#") || caracter.Contains("$") || caracter.Contains("%") || caracter.Contains("&"))
                {
                    conta++;
                }
            }
            if (conta > 2)
            {
                tbText = "Fort";
            }
            else
            {
                tbText = "Feble";
            }

            return tbText;
        }
    }

}
