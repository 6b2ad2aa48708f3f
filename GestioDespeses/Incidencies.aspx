<%@ Page Title="Incidències" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="GestioDespeses.Incidencies" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <ajax:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <h2>Comunicar una incidència</h2>
    <p>
        <asp:Label ID="lbDNI" runat="server" Text="DNI:" AssociatedControlID="txtDNI" />
        <asp:TextBox ID="txtDNI" runat="server" />
    </p>
    <p>
        <asp:Label ID="lbNom" runat="server" Text="Nom:" AssociatedControlID="txtNom" />
        <asp:TextBox ID="txtNom" runat="server" />
    </p>
    <p>
        <asp:Label ID="lbEmail" runat="server" Text="Email:" AssociatedControlID="txtEmail" />
        <asp:TextBox ID="txtEmail" runat="server" />
        <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtEmail" ValidationExpression="^[^@\s]+@[^@\s]+$" ErrorMessage="Email incorrecte" />
    </p>
    <p>
        <asp:Label ID="lbBreuDescripcio" runat="server" Text="Breu descripció:" AssociatedControlID="txtBreuDescripcio" />
        <asp:TextBox ID="txtBreuDescripcio" runat="server" />
    </p>
    <p>
        <asp:Label ID="lbDetall" runat="server" Text="Detall:" />
        <textarea id="TextArea1" runat="server" cols="60" rows="5"></textarea>
    </p>
    <p>
        <asp:Button ID="btnEnviar" runat="server" Text="Enviar" OnClick="btnEnviar_Click" />
        <asp:Button ID="btnCancelar" runat="server" Text="Cancel·lar" CausesValidation="false" OnClick="btnCancelar_Click" />
    </p>
</asp:Content>
