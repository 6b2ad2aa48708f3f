/*
 * Checks the label that the CanviClau control renders for a given key, drawing each case in a
 * fresh application domain.
 */
using System;
using System.IO;
using System.Web.UI;
using GestioDespeses.Controls;
using Xunit;

namespace Tests
{
    public class CanviClauTests
    {
        /// <summary>pinta el control en un domini a part: System.Web canvia la configuració del procés (i la de les altres proves)</summary>
        private static string Pintar(string text)
        {
            // The new domain copies the current setup. Text goes in and markup comes out through
            // named domain data, and unloading the domain discards its System.Web state.
            AppDomain domini = AppDomain.CreateDomain("CanviClau", null, AppDomain.CurrentDomain.SetupInformation);
            domini.SetData("text", text);
            domini.DoCallBack(PintarAlDomini);
            string sortida = (string)domini.GetData("sortida");
            AppDomain.Unload(domini);
            return sortida;
        }

        private static void PintarAlDomini()
        {
            CanviClau control = new CanviClau();
            control.texto = (string)AppDomain.CurrentDomain.GetData("text");
            StringWriter sortida = new StringWriter();
            control.RenderControl(new HtmlTextWriter(sortida));
            AppDomain.CurrentDomain.SetData("sortida", sortida.ToString());
        }

        /// <summary>
        /// Six characters containing @, # and $ render a red Fort label, while two special
        /// characters or none render a green Feble label.
        /// </summary>
        [Fact]
        public void TresCaractersEspecialsFanFortIMenysFeble()
        {
            Assert.Equal("<label style=\"background-color: Red\">Fort</label>", Pintar("a@b#c$"));
            Assert.Equal("<label style=\"background-color: Green\">Feble</label>", Pintar("a@b#c"));
            Assert.Equal("<label style=\"background-color: Green\">Feble</label>", Pintar("abcdef"));
        }
    }
}
