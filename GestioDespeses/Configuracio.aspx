<%@ Page Title="Configuració" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="GestioDespeses.Configuracio" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Configuració</h2>
    <p>
        <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Images/blanc.png" AlternateText="Tipologies" PostBackUrl="~/Administrador/GestioTipologia.aspx" />
        <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="~/Administrador/GestioTipologia.aspx">Tipologies</asp:HyperLink>
    </p>
    <p>
        <asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="~/Images/blanc.png" AlternateText="Departaments" PostBackUrl="~/Administrador/GestioDepartament.aspx" />
        <asp:HyperLink ID="HyperLink2" runat="server" NavigateUrl="~/Administrador/GestioDepartament.aspx">Departaments</asp:HyperLink>
    </p>
    <p>
        <asp:ImageButton ID="ImageButton3" runat="server" ImageUrl="~/Images/blanc.png" AlternateText="Calendari" PostBackUrl="~/Administrador/GestioCalendari.aspx" />
        <asp:HyperLink ID="HyperLink3" runat="server" NavigateUrl="~/Administrador/GestioCalendari.aspx">Calendari</asp:HyperLink>
    </p>
    <p>
        <asp:ImageButton ID="ImageButton4" runat="server" ImageUrl="~/Images/blanc.png" AlternateText="Usuaris" PostBackUrl="~/Administrador/Usuari.aspx" />
        <asp:HyperLink ID="HyperLink4" runat="server" NavigateUrl="~/Administrador/Usuari.aspx">Usuaris</asp:HyperLink>
    </p>
</asp:Content>
