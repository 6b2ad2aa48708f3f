/*
 * Drives the expense request form: it creates a request, or edits one whose id comes in the URL,
 * and can submit it. Page_Load checks the session, fills the user labels and, with an id, turns
 * away requests owned by someone else and loads the stored fields. Both save buttons validate with
 * ComprovarValidacions, then GuardarDades builds the entity with DadesSolicituds and updates or
 * inserts it, storing any upload through FormatArxiu. IdSolicitud, re-read from the URL on every
 * request, picks update or insert.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.UI;

namespace GestioDespeses
{
    /// <summary>
    /// DADES RELATIVES A LA SOLICITUD
    /// </summary>
    public partial class Menu : System.Web.UI.Page
    {
        /// <summary>
        /// Zero unless the URL carries an id; each request gets a new page instance, so Page_Load
        /// must set it on postbacks too, or GuardarDades would insert instead of update.
        /// </summary>
        int IdSolicitud = 0;
        /// <summary>
        /// Set by FormatArxiu as a side effect, so guardarArxiu and ActualitzarArxiu may read it
        /// only after calling that method.
        /// </summary>
        string filename = string.Empty;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (System.Web.HttpContext.Current.Session["usuari"] == null)
            {
                Response.Redirect("~/Account/Login.aspx");
            }
            else if (!IsPostBack)
            {
                //Guardem el DNI de la Sessió per saber quin USUARI esta utilitzant l'aplicatiu
                string usuari = Session["usuari"].ToString();
                List<DBUSUARI> llista = Negoci.BLUsuari.GetDadesUsuari(usuari);

                //Hauria d'entrar per força, ja que estem controlant que si no hi ha sessio no entre a l'aplicacio.
                foreach (var item in llista)
                {
                    // Set only on first load; with several matching rows the last one wins, and
                    // later postbacks read these labels back, for example the DNI in
                    // DadesSolicituds.
                    lbDNIUsuari.Text = item.USUDNI;
                    lbNomUsuari.Text = item.USUCOGNOM;
                    lbEmailUsuari.Text = item.USUEMAIL;
                }
            }
            if (Request.Params["id"] != null)
            {
                // Runs on postbacks as well as first load because IdSolicitud is not kept between
                // requests; a non-numeric id makes Convert.ToInt32 throw.
                IdSolicitud = Convert.ToInt32(Request.Params["id"]);
                //Només l'usuari que la va crear obre o modifica una sol·licitud
                DBSOLICITUD propia = Negoci.BLSolicitud.GetSolicitudId(IdSolicitud);
                // A request that is not found passes this check, while an existing one owned by
                // another user sends the caller back to a form with no id.
                if (propia != null && propia.IDUSUARI != Negoci.BLUsuari.GetIdUsuari(Convert.ToString(Session["usuari"])))
                    Response.Redirect("~/Menu.aspx");
                ///RETORNAR ELS DADES DE LA SOLICITUD
                if (!IsPostBack)
                    CarregarDades(IdSolicitud);
            }
        }
        //CLICK EN EL BOTO AUTORITZAR
        protected void btnAutoritzar_Click1(object sender, EventArgs e)
        {
            try
            {
                // Already wrapped in script tags, so it is registered with addScriptTags false,
                // unlike the plain alert text used for success.
                string alerta = "<script type='text/javascript'>alert('Falten camps per omplir (Arxiu no és obligatori)');</script>";
                //Creem un Script per ficarlo en la consulta a la classe Solicitud
                string missatge;

                if (ComprovarValidacions())
                {
                    int idSol = GuardarDades();
                    // Gets the registration number that the alert shows; idSol is the URL id on an
                    // edit or the new id on an insert.
                    string numRegistre = Negoci.BLSolicitud.UpdateEstatSolicitudAutoritzar(idSol);
                    missatge = string.Format("alert('Sol·licitud {0} enviada correctament amb el número de registre {1}')", idSol, numRegistre);
                    //Se envia un missatge
                    ScriptManager.RegisterStartupScript(this, typeof(Page), "Info", missatge, true);
                    //Buida els camps
                    NetejarDades();
                }
                else
                    ScriptManager.RegisterStartupScript(this, typeof(Page), "alerta", alerta, false);
            }
            catch
            {
                // Any exception, including date or amount text that fails to parse in
                // DadesSolicituds, ends here.
                GestioDespeses.Controls.MissatgesError.ComprovarDades();
            }
        }

        //CLICK EN EL BOTO GUARDAR
        protected void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                int idSol;
                bool retorn;
                string missatge;

                if (ComprovarValidacions())
                {
                    idSol = GuardarDades();
                    // IdSolicitud still holds the URL id, or zero, because GuardarDades does not
                    // change it, so this tells an edit apart from a new request.
                    retorn = Negoci.BLSolicitud.Existeix(IdSolicitud);

                    if (retorn)
                    {
                        GestioDespeses.Controls.MissatgesError.Actualitzat();
                    }
                    else
                    {
                        missatge = string.Format("alert('Sol·licitud creada amb el número {0}')", idSol);
                        ScriptManager.RegisterStartupScript(this, typeof(Page), "Info", missatge, true);
                        NetejarDades();//NetejarDades
                    }
                }
                else
                {
                    missatge = "alert('Falten camps per omplir (Arxiu no és obligatori)');";
                    ScriptManager.RegisterStartupScript(this, typeof(Page), "alerta", missatge, true);
                }
            }
            catch
            {
                GestioDespeses.Controls.MissatgesError.DadesNoAfegides();
            }
        }

        //CLICK EN EL BOTO CANCELAR
        protected void btnCancelar_Click(object sender, EventArgs e)
        {
            if (Request.Params["id"] != null)
            {
                Response.Redirect("~/Consultar.aspx");
            }
            else
                NetejarDades();//NetejarDades
        }

        //ASSIGNAR LES DADES DE LES SOLICITUDS
        private Entities.Solicitud DadesSolicituds()
        {
            // The user id is resolved from the DNI label filled on first load, not from the
            // session value.
            int idUsu = Negoci.BLUsuari.GetIdUsuari(lbDNIUsuari.Text);
            // Parsed with the server culture; text that is not a date throws and the calling
            // button's catch reports it.
            DateTime data = Convert.ToDateTime(txtData.Text);
            // The list values are tipology descriptions, turned into an id here; CarregarDades
            // does the reverse to preselect the list.
            string desc = DropDownList1.SelectedValue;
            int idTip = Negoci.BLTipologia.GetIdTipologia(desc);
            int idCal = Negoci.BLCalendari.GetIdCalendari(data);

            // arxiu is S only when this postback uploads a file, so an edit saved without a new
            // upload stores N.
            Entities.Solicitud sol = new Entities.Solicitud
            {
                idSolicitud = IdSolicitud,
                idUsuari = idUsu,
                idTipologia = idTip,
                idCalendari = idCal,
                descripcio = txtDescripcio.Text,
                import = Convert.ToSingle(txtImport.Text),
                dataDespesa = Convert.ToDateTime(txtData.Text),
                arxiu = HiHaArxiu(),
            };
            return sol;
        }

        //GUARDAR LES DADES DE LA SOLICITUD
        private int GuardarDades()
        {
            //Variable per recollir l'id de solicitud
            int numSol = 0;
            string email = lbEmailUsuari.Text.Trim();
            string nomUsuari = lbNomUsuari.Text.Trim();
            bool existeixSol = Negoci.BLSolicitud.Existeix(IdSolicitud);

            Entities.Solicitud sol;

            if (existeixSol)
            {
                // Crida a la classe Solicitud per passar-li les dades.
                sol = DadesSolicituds();
                Negoci.BLSolicitud.UpdateSolicitud(sol);
                // Files are touched only when this postback uploads one; an existing record for
                // the request is updated, otherwise a new one is added.
                if (FileUpload1.HasFile)
                {
                    //Carregar l'arxiu
                    bool existeFitxer = Negoci.BLArxiu.ExisteixArxiu(IdSolicitud);
                    if (existeFitxer)
                    {
                        ActualitzarArxiu(IdSolicitud);
                    }
                    else
                    {
                        guardarArxiu(IdSolicitud);
                    }
                }

                numSol = IdSolicitud;
            }
            else
            {
                // Crida a la classe Solicitud per passar-li les dades.
                sol = DadesSolicituds();

                // Returns the new id; zero or less is handled below as a failed insert and is
                // still returned to the caller.
                int id = Negoci.BLSolicitud.AfegirSolicitud(sol, nomUsuari, email);

                //Guardar l'arxiu
                if (id > 0)
                {
                    if (FileUpload1.HasFile)
                    {
                        // The file must be read before NetejarDades on the next line, which
                        // disposes FileUpload1.
                        guardarArxiu(id);
                    }
                    NetejarDades();
                }
                else
                {
                    GestioDespeses.Controls.MissatgesError.DadesNoAfegides();
                }
                numSol = id;
            }
            return numSol;
        }

        //OBTENIR I FORMATAR EL ARXIU
        private byte[] FormatArxiu()
        {
            // GetFileName drops any directory part the client sends, so C:\docs\nota.pdf is stored
            // as nota.pdf.
            filename = Path.GetFileName(FileUpload1.PostedFile.FileName);

            Stream fs = FileUpload1.PostedFile.InputStream;
            // Reads ContentLength bytes, for example 2048 for a 2 KB upload, into one array that
            // is passed whole to the data layer.
            byte[] content = new BinaryReader(fs).ReadBytes(FileUpload1.PostedFile.ContentLength);
            return content;
        }

        //GUARDAR L'ARXIU
        private void guardarArxiu(int solicitud)
        {
            byte[] content = FormatArxiu();
            Negoci.BLArxiu.AfegirArxiu(solicitud, filename, FileUpload1.PostedFile.ContentLength, content);

        }

        //ACTUALITZAR L'ARXIU
        private void ActualitzarArxiu(int solicitud)
        {
            byte[] content = FormatArxiu();
            Negoci.BLArxiu.ActualitzarArxiu(solicitud, filename, FileUpload1.PostedFile.ContentLength, content);
        }

        //CONTROLAR SI HI HA ARXIU
        private string HiHaArxiu()
        {
            string HiHaArxiu = string.Empty;
            if (FileUpload1.HasFile)
            {
                HiHaArxiu = "S";
            }
            else
                HiHaArxiu = "N";
            return HiHaArxiu;

        }

        //CARREGAR LES DADES QUE LI PASSEM PER LA URL
        private void CarregarDades(int id)
        {     
            //Carregar dades de la solicitud
            DBSOLICITUD sol = Negoci.BLSolicitud.GetSolicitudId(id);
            // The dropdown is keyed by description, so the stored tipology id is turned into its
            // text first; an id with no request leaves sol null and this line throws.
            string tip = Negoci.BLTipologia.GetDescripcioTipologia(sol.IDTIPOLOGIA);
            //Carregar dades de l'arxiu
            List<DBARXIUSOLICITUD> arxiu = Negoci.BLArxiu.GetByArxiu(id);

            txtImport.Text = Convert.ToString(sol.SOLIMPORT);
            // Value throws if the stored expense date is null.
            txtData.Text = sol.SOLDATADESPESA.Value.ToShortDateString();
            // Throws if this description is not among the list items.
            DropDownList1.SelectedValue = tip;
            txtDescripcio.Text = sol.SOLDESCRIPCIO;
        }

        //NETEJAR DADES
        private void NetejarDades()
        {
            txtImport.Text = string.Empty;
            txtData.Text = string.Empty;
            // Needs a list item with an empty value, the same one ComprovarValidacions treats as
            // no tipology chosen.
            DropDownList1.SelectedValue = string.Empty;
            txtDescripcio.Text = string.Empty;
            FileUpload1.Dispose();
        }

        //COMPROVAR VALIDACIONS UN CAMP BUIT I RETORN FALSE
        private bool ComprovarValidacions()
        {
            // Checks only that the four fields are non-empty; the file is optional and formats are
            // checked later when DadesSolicituds parses them.
            if (txtImport.Text != string.Empty && txtData.Text != string.Empty && DropDownList1.SelectedValue != string.Empty && txtDescripcio.Text != string.Empty)
                return true;
            else
                return false;
        }
    }
}
