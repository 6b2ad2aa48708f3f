<%@ Page Title="Calendari" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="GestioDespeses.Administrador.GestioCalendari" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajax:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <h2>Calendari de festius</h2>
    <asp:Label ID="Label2" runat="server" Text="Triï un dia:" />
    <asp:Calendar ID="Calendar1" runat="server" OnSelectionChanged="Calendar1_SelectionChanged" />
    <p>
        <asp:Label ID="Label3" runat="server" Text="Data:" AssociatedControlID="TextBox1" />
        <asp:TextBox ID="TextBox1" runat="server" />
        <asp:Label ID="Label4" runat="server" Text="Tipus de festa:" AssociatedControlID="DropDownList1" />
        <asp:DropDownList ID="DropDownList1" runat="server" DataSourceID="EntityDataSource1" DataTextField="CALDESCRIPCIO" DataValueField="CALDESCRIPCIO" AppendDataBoundItems="true">
            <asp:ListItem Value="" Text="" />
        </asp:DropDownList>
        <asp:EntityDataSource ID="EntityDataSource1" runat="server" ContextTypeName="GestioDespeses.SolicitudsEntities" EntitySetName="DBCALENDARI"
            Where="it.CALDIESFESTIUS IS NOT NULL" Select="it.CALDESCRIPCIO" GroupBy="it.CALDESCRIPCIO" OrderBy="it.CALDESCRIPCIO" />
        <asp:Button ID="btnAlta" runat="server" Text="Nou tipus" OnClick="btnAlta_Click" />
    </p>
    <p>
        <asp:Button ID="btnSeleccionar" runat="server" Text="Afegir festiu" OnClick="btnSeleccionar_Click" />
        <asp:Button ID="btnTreure" runat="server" Text="Treure festiu" OnClick="btnTreure_Click" />
    </p>
    <asp:Label ID="Label1" runat="server" Text="Festius:" />
    <asp:DataList ID="DataList1" runat="server">
        <ItemTemplate><%# Eval("CALDIESFESTIUS", "{0:d}") %> - <%# Eval("CALDESCRIPCIO") %></ItemTemplate>
    </asp:DataList>
    <asp:Button ID="btnTancar" runat="server" Text="Tornar" OnClick="btnTancar_Click" />
    <ajax:ModalPopupExtender ID="mpeAltaTipusFesta" runat="server" TargetControlID="btnAlta" PopupControlID="panelAltaTipusFesta" />
    <asp:Panel ID="panelAltaTipusFesta" runat="server">
        <asp:UpdatePanel ID="upAltaUsuari" runat="server">
            <ContentTemplate>
                <div id="div" runat="server">
                    <asp:Label ID="lbTipFesta" runat="server" Text="Nou tipus de festa:" AssociatedControlID="txtTipFesta" />
                    <asp:TextBox ID="txtTipFesta" runat="server" />
                    <asp:Button ID="Button1" runat="server" Text="Acceptar" />
                    <asp:Button ID="Button2" runat="server" Text="Cancel·lar" OnClick="btnCancelar_Click" />
                </div>
            </ContentTemplate>
        </asp:UpdatePanel>
    </asp:Panel>
</asp:Content>
