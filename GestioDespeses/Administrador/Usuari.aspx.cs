/*
 * Handles the administrator's user management page. Page_Load lets in only logged-in users whose
 * role is "Administrador". Grid row commands store the chosen user's DNI in view state, then
 * either delete that user or load them into the fvUsuario edit form. The new-user popup checks the
 * required fields, builds a Usuari entity and passes it to BLUsuari.AfegirUsuari. Saving an edit
 * reads every value back from fvUsuario's template controls and passes it to
 * BLUsuari.UpdateUsuari.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Negoci;
using Entities;
using System.Collections;
using System.Data.Entity.Core.Objects;
using GestioDespeses.Controls;

namespace GestioDespeses.Administrador
{
    public partial class GestioUsuari : System.Web.UI.Page
    {
        private static ArrayList ar = new ArrayList();

        //Propietat global string usuDNI 
        private string usuDni
        {
            // Kept in ViewState so the selected DNI survives postbacks of this page. It is null
            // until gwGridConsultar_RowCommand sets it.
            get { return (string)ViewState["usuDni"]; }

            set { ViewState["usuDni"] = value; }

        }

        /// <summary>
        /// Response.Redirect ends the response by default, so a request without a session never
        /// reaches the role lookup.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            string usuDNI = string.Empty;

            //Redirigir-lo a la pàgina del login si la Session és igual a null
            if (Session["usuari"] == null)
                Response.Redirect("~/Account/Login.aspx");

            usuDNI = Convert.ToString(Session["usuari"]);

            // Any role other than the exact string "Administrador", including a null result, is
            // sent back to the menu.
            string Rol = BLRol.GetUsuariRol(usuDNI);

            //Filtre per Rol administrador
            if (Rol != "Administrador")
                Response.Redirect("~/Menu.aspx");
        }

        /// <summary>
        /// Makes the gwConsultar container visible; no filtering is done in this handler.
        /// </summary>
        protected void btnCercar_Click(object sender, EventArgs e)
        {
            gwConsultar.Visible = true;
        }

        protected void btnTornar_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/Configuracio.aspx");
        }
        protected void btnNou_Click(object sender, EventArgs e)
        {
            mpeAltaUsuari.Show();
        }
        protected void btnNetejar_Click(object sender, ImageClickEventArgs e)
        {
            // Clears the search fields and puts the role list back on its first item.
            txtDNI.Text = "";
            txtNom.Text = "";
            DropDownList3.SelectedIndex = 0;
        }

        protected void gwGridConsultar_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {//Canviar pàgina del paginador
            try
            {
                // The new page index must be set before DataBind so the grid binds the requested
                // page.
                gwGridConsultar.PageIndex = e.NewPageIndex;
                gwGridConsultar.DataBind();
            }
            catch (Exception ex)
            {
                // Any paging failure is rethrown as a plain Exception that carries only the
                // original message.
                throw new Exception(ex.Message);
            }
        }
        protected void gwGridConsultar_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            // Pager commands carry values like "Next" or a page number rather than a row index, so
            // they must leave before Convert.ToInt32 runs.
            if (e.CommandName == "Page") return; //el paginador ho fa gwGridConsultar_PageIndexChanging
            try
            {
                // The ImageButton sits four parents below the GridView (cell, row, child table,
                // grid). Setting SelectedIndex first is what makes SelectedDataKey return this
                // row's key. A non-numeric argument or a different command source throws and ends
                // in ErrorUsuari.
                int IndexFilaGuardat = Convert.ToInt32(e.CommandArgument);
                ((GridView)((ImageButton)e.CommandSource).Parent.Parent.Parent.Parent).SelectedIndex = IndexFilaGuardat;
                usuDni = ((GridView)sender).SelectedDataKey[0].ToString();

                if (e.CommandName == "Eliminar")
                {
                    BLUsuari.EliminarUsuari(usuDni);
                    // Rebinds so the deleted user disappears from the current page of the grid.
                    gwGridConsultar.DataBind();
                }

                if (e.CommandName == "Editar")
                {
                    // Binds the form view to the user with the DNI just taken from the row and
                    // shows it.
                    fvUsuario.DataSource = BLUsuari.GetEditarUsuari(usuDni);
                    fvUsuario.DataBind();
                    fvUsuario.Visible = true;
                }
            }
            catch
            {
                MissatgesError.ErrorUsuari();
            }
        }

        protected void btnCancelar_Click(object sender, EventArgs e)
        {
            // Clears the popup's fields before hiding it, so the next "new user" popup opens
            // empty.
            NetejarDades();
            mpeAltaUsuari.Hide();
        }
        protected void btnEnviar_Click(object sender, EventArgs e)
        {
            try
            {
                // DNI, name, mail, password and both dropdowns are required; phone, question and
                // answer may stay empty. The check uses Length > 0, so a field holding only spaces
                // passes.
                if (txtDniUsuari.Text.Length > 0 && txtNomNou.Text.Length > 0 && 
                    txtMail.Text.Length > 0 && txtClau.Text.Length > 0 && 
                    DropDownList1.SelectedValue != string.Empty && DropDownList2.SelectedValue != string.Empty)
                {
                    // If saving throws, the success message, the clearing and the hide are
                    // skipped, and the popup keeps the typed values.
                    GuardarDades();
                    //Missatge de dades correctes
                    MissatgesError.DadesAfegides();

                    NetejarDades();
                    mpeAltaUsuari.Hide();
                }
                else
                {
                    //Missatge d'error
                    string alerta = "<script type='text/javascript'>alert('Falten camps per omplir (Telèfon,Pregunta,Resposta no són necessaris)');</script>";
                    // The script text already holds its script tags, so addScriptTags is false.
                    // Going through ScriptManager lets the alert run after an UpdatePanel partial
                    // postback too.
                    ScriptManager.RegisterStartupScript(this, typeof(Page), "alerta", alerta, false);
                }

            }
            catch
            {
                //Missatge d'error si falla 
                MissatgesError.ErrorUsuari();
            }
        }

        //Guardar les dades amb la classe entitat Usuari
       private void GuardarDades()
        {
            //Convertim la selecció del dropdownlist de Departament a int
            int idDepartament = int.Parse(DropDownList1.SelectedValue);

            //Convertim la selecció del dropdownlist de Rols a int
            int idRolUsuari = int.Parse(DropDownList2.SelectedValue);

            //Afegim les dades en la classe entitat
            Usuari user = new Usuari()
            {
                usudni = txtDniUsuari.Text,
                usucognom = txtNomNou.Text,
                email = txtMail.Text.Trim(),
                telefon = txtTelefon.Text,
                clau = txtClau.Text,
                pregunta = txtPregunta.Text,
                resposta = txtResposta.Text,
                idDepartament = idDepartament,
                idRol = idRolUsuari
            };

            //Envien les dades als mètodes de la capa Negoci
            BLUsuari.AfegirUsuari(user);
        }

        /// <summary>
        /// Shared by Cancel and by a successful submit; both dropdowns return to their first item.
        /// </summary>
        private void NetejarDades()
        {
            txtDniUsuari.Text = string.Empty;
            txtNomNou.Text = string.Empty;
            txtMail.Text = string.Empty;
            txtTelefon.Text = string.Empty;
            txtClau.Text = string.Empty;
            txtPregunta.Text = string.Empty;
            txtResposta.Text = string.Empty;
            DropDownList1.SelectedIndex = 0;
            DropDownList2.SelectedIndex = 0;
        }

        protected void EditarUsuari_Updating(object sender, FormViewUpdateEventArgs e)
        {
            try
            {
                // The user id comes from the hidden txtIdUsuari textbox in the edit template. If
                // it is missing or non-numeric, the exception is caught and shows ErrorUsuari.
                int idUsuariEdit = Convert.ToInt32(((TextBox)fvUsuario.FindControl("txtIdUsuari")).Text);
                EditarDades(idUsuariEdit);

            }
            catch
            {
                MissatgesError.ErrorUsuari();
            }
        }

        protected void fvUsuario_OnModeChanging(Object sender, FormViewModeEventArgs e)
        {
            // Every mode change request, including Cancel, only hides the form view instead of
            // switching its mode.
            fvUsuario.Visible = false;
        }
        
        //Editar les dades amb la classe entitat Usuari
        private void EditarDades(int idusuari)
        {
            // FindControl searches fvUsuario's template, so "DropDownList1" and "DropDownList2"
            // here are the form view's own lists, not the page fields of the same name. Only the
            // email is trimmed. An empty dropdown value makes int.Parse throw, which the caller
            // catches.
            Usuari user = new Usuari()
            {
                idUsuari = idusuari,
                usudni = ((TextBox)fvUsuario.FindControl("txtDniEditar")).Text,
                usucognom = ((TextBox)fvUsuario.FindControl("txtNomEditar")).Text,
                email = ((TextBox)fvUsuario.FindControl("txtMailEditar")).Text.Trim(),
                telefon = ((TextBox)fvUsuario.FindControl("txtTelEditar")).Text,
                clau = ((TextBox)fvUsuario.FindControl("txtClauEditar")).Text,
                pregunta = ((TextBox)fvUsuario.FindControl("txtPreguntaEditar")).Text,
                resposta = ((TextBox)fvUsuario.FindControl("txtRespostaEditar")).Text,
                idDepartament = int.Parse(((DropDownList)fvUsuario.FindControl("DropDownList1")).SelectedValue),
                idRol = int.Parse(((DropDownList)fvUsuario.FindControl("DropDownList2")).SelectedValue),
            };
            // If the update throws, the confirmation and the hide are skipped and the form stays
            // open.
            BLUsuari.UpdateUsuari(user);
            MissatgesError.Modificacio();
            fvUsuario.Visible = false;
        }

        protected void UpdateCancelButton_Click(object sender, EventArgs e)
        {
            fvUsuario.Visible = false;
        }
    }
}
