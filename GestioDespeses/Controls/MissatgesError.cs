/*
 * Gathers the fixed Catalan texts that the pages show through Windows Forms message boxes. Each
 * static method pairs one text with its own caption, an OK button and an icon that reflects its
 * severity. The pages call them from catch blocks and after successful saves, for example
 * ErrorUsuari in user management and CampsObligatoris when an incident reply is empty. The class
 * derives from UserControl, but no instance is needed because every member is static.
 */
using System.Windows.Forms;
using System.Web.UI;

namespace GestioDespeses.Controls
{
    //Missatges amb la clase MessageBox
    public class MissatgesError : System.Web.UI.UserControl
    {
        /// <summary>
        /// Only the message bodies are constants; each caption is written inline in the method that
        /// uses it.
        /// </summary>
        private const string CampObligatori = "El camp Resposta és obligatori";
        private const string DadaCorrecte = "Comprovi que les dades del filtre siguin correctes";
        private const string Eliminar = "No s'ha eliminat el registre";
        private const string Comprovar = "Comprovi que les dades siguin correctes";
        private const string formulari = "Aquest formulari només és per usuaris registrats";
        private const string omplerts = "Falten camps per omplir";
        private const string actualitzatCorrecte = "Actualitzat correctament";
        private const string dadesAlta = "Dades afegides correctament";
        private const string dadesNoAlta = "No s'han guardat les dades";
        private const string error = "Error en l'alta o modificació o eliminació d'un usuari";
        private const string update = "Modificació correcte";
        private const string errorcarrega = "Error al carregar les dades";
        private const string autoritzatCorrecte = "Enviat correctament";

        /// <summary>
        /// MessageBox.Show blocks the calling thread until OK is pressed, so the handler that calls
        /// this does not continue until then.
        /// </summary>
        public static void CampsObligatoris()
        {
            MessageBox.Show(CampObligatori, "Respondre", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void DadesFiltreCorrectes()
        {
            MessageBox.Show(DadaCorrecte, "Respondre", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void EliminarRegistre()
        {
            // This is the only message shown with the Stop icon.
            MessageBox.Show(Eliminar, "Eliminar", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        public static void ComprovarDades()
        {
            MessageBox.Show(Comprovar, "Camps", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void FormulariIncidencia()
        {
            MessageBox.Show(formulari, "Enviar Incidència", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static void FaltenCamps()
        {
            MessageBox.Show(omplerts, "Camps", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        public static void Actualitzat()
        {
            MessageBox.Show(actualitzatCorrecte, "Actualitzar Dades", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static void DadesAfegides()
        {
            MessageBox.Show(dadesAlta, "Dades", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static void Autoritzat()
        {
            MessageBox.Show(autoritzatCorrecte, "Dades", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static void DadesNoAfegides()
        {
            MessageBox.Show(dadesNoAlta, "Guardar Dades", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        public static void ErrorUsuari()
        {
            // Shared by every failing add, edit or delete in user management, so it does not say
            // which of the three failed.
            MessageBox.Show(error, "Usuari", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static void ErrorCarrega()
        {
            // Used when the first load of the incident list throws.
            MessageBox.Show(errorcarrega, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static void Modificacio()
        {
            MessageBox.Show(update, "Modificació", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
