<%@ Page Title="Consultar" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="GestioDespeses.Consultar" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajax:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <h2>Consultar sol·licituds</h2>
    <p>
        <asp:Label ID="lbDNI" runat="server" Text="DNI:" /> <asp:Label ID="lbDNIUsuari" runat="server" />
        <asp:Label ID="lbNom" runat="server" Text="Nom:" /> <asp:Label ID="lbNomUsuari" runat="server" />
        <asp:Label ID="lbEmail" runat="server" Text="Email:" /> <asp:Label ID="lbEmailUsuari" runat="server" />
    </p>
    <p>
        <asp:Label ID="lbNumSolicitud" runat="server" Text="Número:" AssociatedControlID="txtSolicitud" />
        <asp:TextBox ID="txtSolicitud" runat="server" />
        <asp:Label ID="lbData" runat="server" Text="Data d'alta:" AssociatedControlID="txtData" />
        <asp:TextBox ID="txtData" runat="server" />
        <asp:Image ID="btnCalendar" runat="server" ImageUrl="~/Images/blanc.png" AlternateText="Calendari" />
        <ajax:CalendarExtender ID="CalendarExtender1" runat="server" TargetControlID="txtData" PopupButtonID="btnCalendar" Format="dd/MM/yyyy" />
        <asp:Label ID="lbEstat" runat="server" Text="Estat:" AssociatedControlID="ddlEstat" />
        <asp:DropDownList ID="ddlEstat" runat="server">
            <asp:ListItem Value="" Text="" />
            <asp:ListItem>Oberta</asp:ListItem>
            <asp:ListItem>Pendent</asp:ListItem>
            <asp:ListItem>Abonament</asp:ListItem>
            <asp:ListItem>Rebutjada</asp:ListItem>
            <asp:ListItem>Anulada</asp:ListItem>
            <asp:ListItem>Tancada</asp:ListItem>
        </asp:DropDownList>
        <ajax:ListSearchExtender ID="ddlEstat_ListSearchExtender" runat="server" TargetControlID="ddlEstat" />
        <asp:Label ID="Label1" runat="server" Text="Netejar" />
        <asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="~/Images/blanc.png" AlternateText="Netejar" OnClick="btnNetejar_Click" />
        <asp:Button ID="btnConsultar" runat="server" Text="Consultar" OnClick="btnConsultar_Click" />
    </p>
    <asp:UpdatePanel ID="UpdatePanelConsulta" runat="server">
        <ContentTemplate>
            <div id="gwConsultar" runat="server" visible="false">
                <asp:GridView ID="gwGridConsultar" runat="server" AutoGenerateColumns="false" DataKeyNames="IDSOLICITUD" AllowPaging="true" PageSize="10"
                    OnPageIndexChanging="gwGridConsultar_PageIndexChanging" OnPageIndexChanged="gwGridConsultar_PageIndexChanged">
                    <Columns>
                        <asp:TemplateField>
                            <ItemTemplate>
                                <asp:CheckBox ID="chkConsulta" runat="server" AutoPostBack="true" OnCheckedChanged="CheckBox1_CheckedChanged" />
                            </ItemTemplate>
                        </asp:TemplateField>
                        <asp:BoundField DataField="IDSOLICITUD" HeaderText="Número" />
                        <asp:BoundField DataField="SOLDATAALTA" HeaderText="Data d'alta" DataFormatString="{0:d}" />
                        <asp:BoundField DataField="SOLESTAT" HeaderText="Estat" />
                        <asp:BoundField DataField="SOLIMPORT" HeaderText="Import" />
                        <asp:BoundField DataField="SOLDESCRIPCIO" HeaderText="Descripció" />
                        <asp:BoundField DataField="SOLNUMREGISTRE" HeaderText="Registre" />
                    </Columns>
                </asp:GridView>
                <asp:Button ID="btnEditar" runat="server" Text="Editar" OnClick="btnEditar_Click" />
                <asp:Button ID="btnGridEliminar" runat="server" Text="Anul·lar" OnClick="btnDelete_Click" />
            </div>
            <div id="divGridDetall" runat="server" visible="false">
                <asp:GridView ID="gwGridDetall" runat="server" AutoGenerateColumns="false" DataKeyNames="IDSOLICITUD" AllowPaging="true" PageSize="10"
                    OnSelectedIndexChanging="gwGridDetall_SelectedIndexChanging" OnPageIndexChanging="gwGridDetall_PageIndexChanging">
                    <Columns>
                        <asp:CommandField ShowSelectButton="true" SelectText="Editar" />
                        <asp:BoundField DataField="IDSOLICITUD" HeaderText="Número" />
                        <asp:BoundField DataField="SOLIMPORT" HeaderText="Import" />
                        <asp:BoundField DataField="SOLDATADESPESA" HeaderText="Data de la despesa" />
                        <asp:BoundField DataField="SOLDESCRIPCIO" HeaderText="Descripció" />
                        <asp:BoundField DataField="SOLARXIU" HeaderText="Arxiu" />
                    </Columns>
                </asp:GridView>
                <asp:Button ID="btnTancar" runat="server" Text="Tancar" OnClick="btnTancar_Click" />
            </div>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
