<%@ Page Title="Històric" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="GestioDespeses.Historic" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajax:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <h2>Històric de sol·licituds tancades</h2>
    <p>
        <asp:Label ID="lbTipologia" runat="server" Text="Tipologia:" AssociatedControlID="ddlTipologia" />
        <asp:DropDownList ID="ddlTipologia" runat="server" DataSourceID="EntityDataSource1" DataTextField="TIPDESCRIPCIO" DataValueField="TIPDESCRIPCIO" AppendDataBoundItems="true">
            <asp:ListItem Value="" Text="" />
        </asp:DropDownList>
        <asp:EntityDataSource ID="EntityDataSource1" runat="server" ContextTypeName="GestioDespeses.SolicitudsEntities" EntitySetName="DBTIPOLOGIA" OrderBy="it.TIPDESCRIPCIO" />
        <ajax:ListSearchExtender ID="DropDownList1_ListSearchExtender" runat="server" TargetControlID="ddlTipologia" />
        <asp:Label ID="lbDataInici" runat="server" Text="Des de:" AssociatedControlID="txtDataInici" />
        <asp:TextBox ID="txtDataInici" runat="server" />
        <asp:Image ID="btnCalendar" runat="server" ImageUrl="~/Images/blanc.png" AlternateText="Calendari" />
        <ajax:CalendarExtender ID="CalendarExtender1" runat="server" TargetControlID="txtDataInici" PopupButtonID="btnCalendar" Format="dd/MM/yyyy" />
        <asp:Label ID="lbDataFi" runat="server" Text="Fins a:" AssociatedControlID="txtDataFi" />
        <asp:TextBox ID="txtDataFi" runat="server" />
        <asp:Image ID="btnCalendar2" runat="server" ImageUrl="~/Images/blanc.png" AlternateText="Calendari" />
        <ajax:CalendarExtender ID="CalendarExtender2" runat="server" TargetControlID="txtDataFi" PopupButtonID="btnCalendar2" Format="dd/MM/yyyy" />
        <asp:Label ID="Label1" runat="server" Text="Netejar" />
        <asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="~/Images/blanc.png" AlternateText="Netejar" OnClick="btnNetejar_Click" />
        <asp:Button ID="btnCercar" runat="server" Text="Cercar" OnClick="btnCercar_Click" />
    </p>
    <asp:UpdatePanel ID="UpdatePanelHistoric" runat="server">
        <ContentTemplate>
            <div id="gwHistoric" runat="server" visible="false">
                <asp:GridView ID="gwGridHistoric" runat="server" AutoGenerateColumns="true" OnSelectedIndexChanging="gwGridHistoric_SelectedIndexChanging">
                    <Columns>
                        <asp:CommandField ShowSelectButton="true" SelectText="Detall" />
                    </Columns>
                </asp:GridView>
            </div>
            <div id="divGridDetall" runat="server" visible="false">
                <asp:GridView ID="gwGridDetallHistoric" runat="server" AutoGenerateColumns="true" />
                <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Images/blanc.png" AlternateText="Exportar a Excel" OnClick="ImageButton1_Click" />
                <asp:Button ID="btnTancar" runat="server" Text="Tancar" OnClick="btnTancar_Click" />
            </div>
        </ContentTemplate>
        <Triggers>
            <asp:PostBackTrigger ControlID="ImageButton1" />
        </Triggers>
    </asp:UpdatePanel>
</asp:Content>
