<%@ Page Title="Autoritzar" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="GestioDespeses.Autoritzar" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajax:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <h2>Autoritzar sol·licituds</h2>
    <p>
        <asp:Label ID="lbDNI" runat="server" Text="DNI:" AssociatedControlID="txtDNI" />
        <asp:TextBox ID="txtDNI" runat="server" />
        <asp:Label ID="Label3" runat="server" ForeColor="Red" />
        <asp:Label ID="lbData" runat="server" Text="Data de la despesa:" AssociatedControlID="txtData" />
        <asp:TextBox ID="txtData" runat="server" />
        <asp:Image ID="btnCalendar" runat="server" ImageUrl="~/Images/blanc.png" AlternateText="Calendari" />
        <ajax:CalendarExtender ID="CalendarExtender1" runat="server" TargetControlID="txtData" PopupButtonID="btnCalendar" Format="dd/MM/yyyy" />
        <asp:Label ID="lbRegistre" runat="server" Text="Registre:" AssociatedControlID="txtRegistre" />
        <asp:TextBox ID="txtRegistre" runat="server" />
        <asp:Button ID="btnCercar" runat="server" Text="Cercar" OnClick="btnConsultar_Click" />
    </p>
    <div id="divGridDetall" runat="server">
        <asp:GridView ID="gwGridDetallAutoritzar" runat="server" AutoGenerateColumns="false" DataKeyNames="IDSOLICITUD" AllowPaging="true" PageSize="10"
            OnPageIndexChanging="gwGridDetallAutoritzar_PageIndexChanging" OnPageIndexChanged="gwGridDetallAutoritzar_PageIndexChanged">
            <Columns>
                <asp:TemplateField>
                    <ItemTemplate>
                        <asp:CheckBox ID="chkConsulta" runat="server" AutoPostBack="true" OnCheckedChanged="CheckBox1_CheckedChanged" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="IDSOLICITUD" HeaderText="Número" />
                <asp:BoundField DataField="SOLDATADESPESA" HeaderText="Data de la despesa" DataFormatString="{0:d}" />
                <asp:BoundField DataField="SOLESTAT" HeaderText="Estat" />
                <asp:BoundField DataField="SOLIMPORT" HeaderText="Import" />
                <asp:BoundField DataField="SOLDESCRIPCIO" HeaderText="Descripció" />
                <asp:BoundField DataField="SOLNUMREGISTRE" HeaderText="Registre" />
            </Columns>
        </asp:GridView>
        <asp:Button ID="btnAutoritzar" runat="server" Text="Autoritzar" OnClick="btnAutoritzar_Click" />
        <asp:Button ID="btnRebutjar" runat="server" Text="Rebutjar" OnClick="btnRebutjar_Click" />
        <asp:Button ID="btnTancar" runat="server" Text="Tancar la cerca" Visible="false" OnClick="btnTancar_Click" />
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="Label2" runat="server" />
    </div>
    <ajax:ModalPopupExtender ID="mpeMotiu" runat="server" TargetControlID="btnRebutjar" PopupControlID="panelMotiu" />
    <asp:Panel ID="panelMotiu" runat="server">
        <div id="div" runat="server">
            <asp:Label ID="lbMotiu" runat="server" Text="Motiu del rebuig:" />
            <textarea id="txtMotiu" runat="server" cols="50" rows="4"></textarea>
            <asp:Button ID="btnEnviar" runat="server" Text="Enviar" OnClick="btnEnviar_Click" />
            <asp:Button ID="btnCancelar" runat="server" Text="Cancel·lar" OnClick="btnCancelar_Click" />
        </div>
    </asp:Panel>
</asp:Content>
