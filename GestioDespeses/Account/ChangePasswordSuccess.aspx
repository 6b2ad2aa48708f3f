<%@ Page Title="Clau canviada" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="GestioDespeses.Account.ChangePasswordSuccess" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Clau canviada</h2>
    <p>La clau s'ha canviat correctament. <a href="Login.aspx">Iniciar la sessió</a></p>
</asp:Content>
