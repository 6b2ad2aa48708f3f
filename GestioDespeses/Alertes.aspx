<%@ Page Title="Alertes" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="GestioDespeses.Alertes" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajax:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <h2>Incidències</h2>
    <p>
        <asp:Label ID="lbIncidencia" runat="server" Text="Número:" AssociatedControlID="txtIncidencia" />
        <asp:TextBox ID="txtIncidencia" runat="server" />
        <asp:Label ID="lbEstat" runat="server" Text="Estat:" AssociatedControlID="DropDownList1" />
        <asp:DropDownList ID="DropDownList1" runat="server">
            <asp:ListItem Value="" Text="" />
            <asp:ListItem>Oberta</asp:ListItem>
            <asp:ListItem>Tancada</asp:ListItem>
        </asp:DropDownList>
        <ajax:ListSearchExtender ID="DropDownList1_ListSearchExtender" runat="server" TargetControlID="DropDownList1" />
        <asp:Label ID="Label1" runat="server" Text="Netejar" />
        <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Images/blanc.png" AlternateText="Netejar" OnClick="btnNetejar_Click" />
    </p>
    <p>
        <asp:Label ID="lbDataInici" runat="server" Text="Des de:" AssociatedControlID="txtDataInici" />
        <asp:TextBox ID="txtDataInici" runat="server" />
        <asp:Image ID="btnCalendar" runat="server" ImageUrl="~/Images/blanc.png" AlternateText="Calendari" />
        <ajax:CalendarExtender ID="CalendarExtender1" runat="server" TargetControlID="txtDataInici" PopupButtonID="btnCalendar" Format="dd/MM/yyyy" />
        <asp:Label ID="lbDataFi" runat="server" Text="Fins a:" AssociatedControlID="txtDataFi" />
        <asp:TextBox ID="txtDataFi" runat="server" />
        <asp:Image ID="btnCalendar2" runat="server" ImageUrl="~/Images/blanc.png" AlternateText="Calendari" />
        <ajax:CalendarExtender ID="CalendarExtender2" runat="server" TargetControlID="txtDataFi" PopupButtonID="btnCalendar2" Format="dd/MM/yyyy" />
        <asp:Button ID="btnCercar" runat="server" Text="Cercar" OnClick="btnCercar_Click" />
    </p>
    <div id="Div1" runat="server">
        <h3>Incidències obertes</h3>
        <asp:GridView ID="gwGridPendents" runat="server" AutoGenerateColumns="false" DataKeyNames="IDINCIDENCIA" AllowPaging="true" PageSize="10"
            OnPageIndexChanging="gwGridPendents_PageIndexChanging" OnSelectedIndexChanging="gwGridPendents_SelectedIndexChanging">
            <Columns>
                <asp:CommandField ShowSelectButton="true" SelectText="Respondre" />
                <asp:BoundField DataField="IDINCIDENCIA" HeaderText="Número" />
                <asp:BoundField DataField="USUDNI" HeaderText="DNI" />
                <asp:BoundField DataField="USUCOGNOM" HeaderText="Nom" />
                <asp:BoundField DataField="INCBREUDESCRIPCIO" HeaderText="Descripció" />
                <asp:BoundField DataField="INCESTAT" HeaderText="Estat" />
                <asp:BoundField DataField="INCALTA" HeaderText="Alta" />
            </Columns>
        </asp:GridView>
    </div>
    <asp:UpdatePanel ID="UpdatePanelConsulta" runat="server">
        <ContentTemplate>
            <div id="gwConsultar" runat="server" visible="false">
                <asp:EntityDataSource ID="EntityDataSource2" runat="server" ContextTypeName="GestioDespeses.SolicitudsEntities" EntitySetName="DBINCIDENCIES" OrderBy="it.IDINCIDENCIA"
                    Where="(@num IS NULL OR it.IDINCIDENCIA = @num) AND (@estat IS NULL OR it.INCESTAT = @estat) AND (@inici IS NULL OR it.INCALTA >= @inici) AND (@fi IS NULL OR it.INCALTA &lt;= @fi)">
                    <WhereParameters>
                        <asp:ControlParameter Name="num" ControlID="txtIncidencia" PropertyName="Text" Type="Int32" />
                        <asp:ControlParameter Name="estat" ControlID="DropDownList1" PropertyName="SelectedValue" />
                        <asp:ControlParameter Name="inici" ControlID="txtDataInici" PropertyName="Text" Type="DateTime" />
                        <asp:ControlParameter Name="fi" ControlID="txtDataFi" PropertyName="Text" Type="DateTime" />
                    </WhereParameters>
                </asp:EntityDataSource>
                <asp:GridView ID="gwGridConsultar" runat="server" DataSourceID="EntityDataSource2" AutoGenerateColumns="false" AllowPaging="true" PageSize="10" OnPageIndexChanging="gwGridConsultar_PageIndexChanging">
                    <Columns>
                        <asp:BoundField DataField="IDINCIDENCIA" HeaderText="Número" />
                        <asp:BoundField DataField="INCBREUDESCRIPCIO" HeaderText="Descripció" />
                        <asp:BoundField DataField="INCESTAT" HeaderText="Estat" />
                        <asp:BoundField DataField="INCALTA" HeaderText="Alta" DataFormatString="{0:d}" />
                        <asp:BoundField DataField="INCTANCAT" HeaderText="Tancada" DataFormatString="{0:d}" />
                        <asp:BoundField DataField="INCRESPOSTA" HeaderText="Resposta" />
                    </Columns>
                </asp:GridView>
                <asp:Button ID="btnTancar" runat="server" Text="Tancar" OnClick="btnTancar_Click" />
            </div>
        </ContentTemplate>
    </asp:UpdatePanel>
    <asp:HiddenField ID="HiddenField1" runat="server" />
    <ajax:ModalPopupExtender ID="mpeEditResposta" runat="server" TargetControlID="HiddenField1" PopupControlID="panelEnviarResposta" />
    <asp:Panel ID="panelEnviarResposta" runat="server">
        <asp:UpdatePanel ID="upEnviarResposta" runat="server">
            <ContentTemplate>
                <div id="div" runat="server">
                    <p><asp:Label ID="lbNumIncident" runat="server" Text="Incidència:" /> <asp:Label ID="lbInci" runat="server" /></p>
                    <p><asp:Label ID="lbDNI" runat="server" Text="DNI:" /> <asp:Label ID="lbDNIUsuari" runat="server" /></p>
                    <p><asp:Label ID="lbNom" runat="server" Text="Nom:" /> <asp:Label ID="lbNomUsuari" runat="server" /></p>
                    <p><asp:Label ID="lbEmail" runat="server" Text="Email:" /> <asp:TextBox ID="txtEmailUsuari" runat="server" ReadOnly="true" /></p>
                    <p><asp:Label ID="lbBreu" runat="server" Text="Descripció:" /> <asp:Label ID="lbBreuDes" runat="server" /></p>
                    <p><asp:Label ID="lbDataAlta" runat="server" Text="Alta:" /> <asp:Label ID="lbDataAltaInc" runat="server" /></p>
                    <p><asp:Label ID="lbDetallDes" runat="server" Text="Detall:" /> <textarea id="txtDetallDes" runat="server" cols="50" rows="4"></textarea></p>
                    <p><asp:Label ID="lbResposta" runat="server" Text="Resposta:" /> <textarea id="txtResposta" runat="server" cols="50" rows="4"></textarea></p>
                    <asp:Button ID="btnEnviar" runat="server" Text="Enviar" OnClick="btnEnviar_Click" />
                    <asp:Button ID="btnCancelar" runat="server" Text="Cancel·lar" OnClick="btnCancelar_Click" />
                </div>
            </ContentTemplate>
        </asp:UpdatePanel>
    </asp:Panel>
</asp:Content>
