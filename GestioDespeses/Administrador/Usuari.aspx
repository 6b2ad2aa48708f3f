<%@ Page Title="Usuaris" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="GestioDespeses.Administrador.GestioUsuari" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajax:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <h2>Gestió d'usuaris</h2>
    <p>
        <asp:Label ID="lbDNI" runat="server" Text="DNI:" AssociatedControlID="txtDNI" />
        <asp:TextBox ID="txtDNI" runat="server" />
        <asp:Label ID="lbNom" runat="server" Text="Nom:" AssociatedControlID="txtNom" />
        <asp:TextBox ID="txtNom" runat="server" />
        <asp:Label ID="lbRol" runat="server" Text="Rol:" AssociatedControlID="DropDownList3" />
        <asp:DropDownList ID="DropDownList3" runat="server" DataSourceID="EntityDataSource1" DataTextField="ROLDESCRIPCIO" DataValueField="IDROL" AppendDataBoundItems="true">
            <asp:ListItem Value="" Text="" />
        </asp:DropDownList>
        <asp:EntityDataSource ID="EntityDataSource1" runat="server" ContextTypeName="GestioDespeses.SolicitudsEntities" EntitySetName="DBROLUSUARI" OrderBy="it.IDROL" />
        <asp:Label ID="Label1" runat="server" Text="Netejar" />
        <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Images/blanc.png" AlternateText="Netejar" OnClick="btnNetejar_Click" />
    </p>
    <p>
        <asp:Button ID="btnCercar" runat="server" Text="Cercar" OnClick="btnCercar_Click" />
        <asp:Button ID="btnNou" runat="server" Text="Nou usuari" OnClick="btnNou_Click" />
        <asp:Button ID="btnTornar" runat="server" Text="Tornar" OnClick="btnTornar_Click" />
    </p>
    <div id="gwConsultar" runat="server" visible="false">
        <asp:GridView ID="gwGridConsultar" runat="server" DataSourceID="EntityDataSource4" AutoGenerateColumns="false" DataKeyNames="USUDNI" AllowPaging="true" PageSize="10"
            OnPageIndexChanging="gwGridConsultar_PageIndexChanging" OnRowCommand="gwGridConsultar_RowCommand">
            <Columns>
                <asp:ButtonField ButtonType="Image" ImageUrl="~/Images/blanc.png" CommandName="Editar" Text="Editar" />
                <asp:ButtonField ButtonType="Image" ImageUrl="~/Images/blanc.png" CommandName="Eliminar" Text="Eliminar" />
                <asp:BoundField DataField="USUDNI" HeaderText="DNI" />
                <asp:BoundField DataField="USUCOGNOM" HeaderText="Nom" />
                <asp:BoundField DataField="USUEMAIL" HeaderText="Email" />
                <asp:BoundField DataField="USUTELEFON" HeaderText="Telèfon" />
                <asp:BoundField DataField="IDROL" HeaderText="Rol" />
                <asp:BoundField DataField="IDDEPARTAMENT" HeaderText="Departament" />
            </Columns>
        </asp:GridView>
        <asp:EntityDataSource ID="EntityDataSource4" runat="server" ContextTypeName="GestioDespeses.SolicitudsEntities" EntitySetName="DBUSUARI" AutoGenerateWhereClause="true" OrderBy="it.USUDNI">
            <WhereParameters>
                <asp:ControlParameter Name="USUDNI" ControlID="txtDNI" PropertyName="Text" />
                <asp:ControlParameter Name="USUCOGNOM" ControlID="txtNom" PropertyName="Text" />
                <asp:ControlParameter Name="IDROL" ControlID="DropDownList3" PropertyName="SelectedValue" Type="Int32" />
            </WhereParameters>
        </asp:EntityDataSource>
    </div>
    <asp:Panel ID="pnlPlantilla" runat="server">
        <asp:FormView ID="fvUsuario" runat="server" DefaultMode="Edit" Visible="false" OnItemUpdating="EditarUsuari_Updating" OnModeChanging="fvUsuario_OnModeChanging">
            <EditItemTemplate>
                <asp:TextBox ID="txtIdUsuari" runat="server" Text='<%# Bind("IDUSUARI") %>' ReadOnly="true" />
                DNI: <asp:TextBox ID="txtDniEditar" runat="server" Text='<%# Bind("USUDNI") %>' />
                Nom: <asp:TextBox ID="txtNomEditar" runat="server" Text='<%# Bind("USUCOGNOM") %>' />
                Email: <asp:TextBox ID="txtMailEditar" runat="server" Text='<%# Bind("USUEMAIL") %>' />
                Telèfon: <asp:TextBox ID="txtTelEditar" runat="server" Text='<%# Bind("USUTELEFON") %>' />
                Clau: <asp:TextBox ID="txtClauEditar" runat="server" Text='<%# Bind("USUCLAU") %>' />
                Pregunta: <asp:TextBox ID="txtPreguntaEditar" runat="server" Text='<%# Bind("USUPREGUNTA") %>' />
                Resposta: <asp:TextBox ID="txtRespostaEditar" runat="server" Text='<%# Bind("USURESPOSTA") %>' />
                Departament: <asp:DropDownList ID="DropDownList1" runat="server" DataSourceID="EntityDataSource3" DataTextField="DEPDESCRIPCIO" DataValueField="IDDEPARTAMENT" SelectedValue='<%# Bind("IDDEPARTAMENT") %>' />
                Rol: <asp:DropDownList ID="DropDownList2" runat="server" DataSourceID="EntityDataSource6" DataTextField="ROLDESCRIPCIO" DataValueField="IDROL" SelectedValue='<%# Bind("IDROL") %>' />
                <asp:Button ID="UpdateButton" runat="server" CommandName="Update" Text="Desar" />
                <asp:Button ID="UpdateCancelButton" runat="server" Text="Cancel·lar" CausesValidation="false" OnClick="UpdateCancelButton_Click" />
            </EditItemTemplate>
        </asp:FormView>
    </asp:Panel>
    <asp:HiddenField ID="HiddenField1" runat="server" />
    <ajax:ModalPopupExtender ID="mpeAltaUsuari" runat="server" TargetControlID="HiddenField1" PopupControlID="panelAltaUsuari" />
    <asp:Panel ID="panelAltaUsuari" runat="server">
        <asp:UpdatePanel ID="upAltaUsuari" runat="server">
            <ContentTemplate>
                <div id="div" runat="server">
                    <h3>Nou usuari</h3>
                    <p><asp:Label ID="lbDniUsuari" runat="server" Text="DNI:" AssociatedControlID="txtDniUsuari" /> <asp:TextBox ID="txtDniUsuari" runat="server" /></p>
                    <p><asp:Label ID="lbNomNou" runat="server" Text="Nom:" AssociatedControlID="txtNomNou" /> <asp:TextBox ID="txtNomNou" runat="server" /></p>
                    <p><asp:Label ID="lbMail" runat="server" Text="Email:" AssociatedControlID="txtMail" /> <asp:TextBox ID="txtMail" runat="server" /></p>
                    <p><asp:Label ID="lbTelefon" runat="server" Text="Telèfon:" AssociatedControlID="txtTelefon" /> <asp:TextBox ID="txtTelefon" runat="server" /></p>
                    <p><asp:Label ID="lbClau" runat="server" Text="Clau:" AssociatedControlID="txtClau" /> <asp:TextBox ID="txtClau" runat="server" /></p>
                    <p><asp:Label ID="lbPregunta" runat="server" Text="Pregunta:" AssociatedControlID="txtPregunta" /> <asp:TextBox ID="txtPregunta" runat="server" /></p>
                    <p><asp:Label ID="lbResposta" runat="server" Text="Resposta:" AssociatedControlID="txtResposta" /> <asp:TextBox ID="txtResposta" runat="server" /></p>
                    <p>
                        <asp:Label ID="lbAltaDepartament" runat="server" Text="Departament:" AssociatedControlID="DropDownList1" />
                        <asp:DropDownList ID="DropDownList1" runat="server" DataSourceID="EntityDataSource3" DataTextField="DEPDESCRIPCIO" DataValueField="IDDEPARTAMENT" AppendDataBoundItems="true">
                            <asp:ListItem Value="" Text="" />
                        </asp:DropDownList>
                        <asp:EntityDataSource ID="EntityDataSource3" runat="server" ContextTypeName="GestioDespeses.SolicitudsEntities" EntitySetName="DBDEPARTAMENT" OrderBy="it.DEPDESCRIPCIO" />
                    </p>
                    <p>
                        <asp:Label ID="lbAltaRol" runat="server" Text="Rol:" AssociatedControlID="DropDownList2" />
                        <asp:DropDownList ID="DropDownList2" runat="server" DataSourceID="EntityDataSource6" DataTextField="ROLDESCRIPCIO" DataValueField="IDROL" AppendDataBoundItems="true">
                            <asp:ListItem Value="" Text="" />
                        </asp:DropDownList>
                        <asp:EntityDataSource ID="EntityDataSource6" runat="server" ContextTypeName="GestioDespeses.SolicitudsEntities" EntitySetName="DBROLUSUARI" OrderBy="it.IDROL" />
                    </p>
                    <asp:Button ID="btnEnviar" runat="server" Text="Enviar" OnClick="btnEnviar_Click" />
                    <asp:Button ID="btnCancelar" runat="server" Text="Cancel·lar" OnClick="btnCancelar_Click" />
                </div>
            </ContentTemplate>
        </asp:UpdatePanel>
    </asp:Panel>
</asp:Content>
