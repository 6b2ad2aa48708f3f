<%@ Page Title="Sol·licitud" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="GestioDespeses.Menu" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajax:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <h2>Sol·licitud de despesa</h2>
    <p>
        <asp:Label ID="lbDNI" runat="server" Text="DNI:" /> <asp:Label ID="lbDNIUsuari" runat="server" />
        <asp:Label ID="lbNom" runat="server" Text="Nom:" /> <asp:Label ID="lbNomUsuari" runat="server" />
        <asp:Label ID="lbEmail" runat="server" Text="Email:" /> <asp:Label ID="lbEmailUsuari" runat="server" />
    </p>
    <p>
        <asp:Label ID="lbImport" runat="server" Text="Import:" AssociatedControlID="txtImport" />
        <asp:TextBox ID="txtImport" runat="server" />
    </p>
    <p>
        <asp:Label ID="lbData" runat="server" Text="Data de la despesa:" AssociatedControlID="txtData" />
        <asp:TextBox ID="txtData" runat="server" />
        <asp:Image ID="btnCalendar" runat="server" ImageUrl="~/Images/blanc.png" AlternateText="Calendari" />
        <ajax:CalendarExtender ID="CalendarExtender1" runat="server" TargetControlID="txtData" PopupButtonID="btnCalendar" Format="dd/MM/yyyy" />
    </p>
    <p>
        <asp:Label ID="lbTipologia" runat="server" Text="Tipologia:" AssociatedControlID="DropDownList1" />
        <asp:DropDownList ID="DropDownList1" runat="server" DataSourceID="EntityDataSource1" DataTextField="TIPDESCRIPCIO" DataValueField="TIPDESCRIPCIO" AppendDataBoundItems="true">
            <asp:ListItem Value="" Text="" />
        </asp:DropDownList>
        <asp:EntityDataSource ID="EntityDataSource1" runat="server" ContextTypeName="GestioDespeses.SolicitudsEntities" EntitySetName="DBTIPOLOGIA" OrderBy="it.TIPDESCRIPCIO" />
        <ajax:ListSearchExtender ID="DropDownList1_ListSearchExtender" runat="server" TargetControlID="DropDownList1" PromptText="Escrigui per cercar" />
    </p>
    <p>
        <asp:Label ID="lbDescripcio" runat="server" Text="Descripció:" AssociatedControlID="txtDescripcio" />
        <asp:TextBox ID="txtDescripcio" runat="server" TextMode="MultiLine" />
    </p>
    <p>
        <asp:Label ID="lbArxiu" runat="server" Text="Arxiu:" AssociatedControlID="FileUpload1" />
        <asp:FileUpload ID="FileUpload1" runat="server" />
        <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="FileUpload1" ValidationExpression="^.*\.(pdf|PDF|jpg|JPG|png|PNG|txt|TXT|doc|DOC|docx|DOCX|xls|XLS|xlsx|XLSX)$" ErrorMessage="Tipus d'arxiu no admès" />
        <asp:Label ID="lbErrorArxiu" runat="server" Text="(pdf, imatge, text o document)" />
    </p>
    <p>
        <asp:Button ID="btnAutoritzar" runat="server" Text="Autoritzar" OnClick="btnAutoritzar_Click1" />
        <asp:Button ID="btnGuardar" runat="server" Text="Guardar" OnClick="btnGuardar_Click" />
        <asp:Button ID="btnCancelar" runat="server" Text="Cancel·lar" CausesValidation="false" OnClick="btnCancelar_Click" />
    </p>
</asp:Content>
