<%@ Page Title="Tipologia" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="GestioDespeses.Administrador.GestioTipologia" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Gestió de tipologias</h2>
    <p>
        <asp:Label ID="lbTipologia" runat="server" Text="Tipologia:" AssociatedControlID="ddlTipologia" />
        <asp:DropDownList ID="ddlTipologia" runat="server" DataSourceID="EntityDataSource1" DataTextField="TIPDESCRIPCIO" DataValueField="TIPDESCRIPCIO" AppendDataBoundItems="true">
            <asp:ListItem Value="" Text="" />
        </asp:DropDownList>
        <asp:EntityDataSource ID="EntityDataSource1" runat="server" ContextTypeName="GestioDespeses.SolicitudsEntities" EntitySetName="DBTIPOLOGIA" OrderBy="it.TIPDESCRIPCIO" />
    </p>
    <p>
        <asp:Label ID="lbTextTipologia" runat="server" Text="Descripció:" AssociatedControlID="txtTipologia" />
        <asp:TextBox ID="txtTipologia" runat="server" />
    </p>
    <p>
        <asp:Button ID="btnAlta" runat="server" Text="Alta" OnClick="btnAlta_Click1" />
        <asp:Button ID="btnModificar" runat="server" Text="Modificar" OnClick="btnModificar_Click" />
        <asp:Button ID="btnEliminar" runat="server" Text="Eliminar" OnClick="btnEliminar_Click" />
        <asp:Button ID="btnTornar" runat="server" Text="Tornar" OnClick="btnTornar_Click" />
    </p>
</asp:Content>
