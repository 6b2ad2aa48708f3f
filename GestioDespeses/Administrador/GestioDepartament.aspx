<%@ Page Title="Departament" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="GestioDespeses.Administrador.GestioDepartament" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Gestió de departaments</h2>
    <p>
        <asp:Label ID="lbDepartament" runat="server" Text="Departament:" AssociatedControlID="ddlDepartament" />
        <asp:DropDownList ID="ddlDepartament" runat="server" DataSourceID="EntityDataSource1" DataTextField="DEPDESCRIPCIO" DataValueField="DEPDESCRIPCIO" AppendDataBoundItems="true">
            <asp:ListItem Value="" Text="" />
        </asp:DropDownList>
        <asp:EntityDataSource ID="EntityDataSource1" runat="server" ContextTypeName="GestioDespeses.SolicitudsEntities" EntitySetName="DBDEPARTAMENT" OrderBy="it.DEPDESCRIPCIO" />
    </p>
    <p>
        <asp:Label ID="lbTextDepartament" runat="server" Text="Descripció:" AssociatedControlID="txtDepartament" />
        <asp:TextBox ID="txtDepartament" runat="server" />
    </p>
    <p>
        <asp:Button ID="btnAlta" runat="server" Text="Alta" OnClick="btnAlta_Click1" />
        
        <asp:Button ID="btnEliminar" runat="server" Text="Eliminar" OnClick="btnEliminar_Click" />
        <asp:Button ID="btnTornar" runat="server" Text="Tornar" OnClick="btnTornar_Click" />
    </p>
</asp:Content>
