<%@ Page Title="Inici de sessió" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="GestioDespeses.Account.Login" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Inici de sessió</h2>
    <asp:Literal ID="FailureText" runat="server" />
    <asp:ValidationSummary ID="LoginUserValidationSummary" runat="server" ValidationGroup="Login" />
    <p>
        <asp:Label ID="UserNameLabel" runat="server" AssociatedControlID="txtUserName">DNI:</asp:Label>
        <asp:TextBox ID="txtUserName" runat="server" />
        <asp:RequiredFieldValidator ID="UserNameRequired" runat="server" ControlToValidate="txtUserName" ErrorMessage="Cal el DNI." ValidationGroup="Login">*</asp:RequiredFieldValidator>
    </p>
    <p>
        <asp:Label ID="PasswordLabel" runat="server" AssociatedControlID="txtPassword">Clau:</asp:Label>
        <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" />
        <asp:RequiredFieldValidator ID="PasswordRequired" runat="server" ControlToValidate="txtPassword" ErrorMessage="Cal la clau." ValidationGroup="Login">*</asp:RequiredFieldValidator>
    </p>
    <p>
        <asp:Button ID="LoginButton" runat="server" Text="Entrar" ValidationGroup="Login" OnClick="LoginButton_Click" />
        <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="~/Account/ChangePassword.aspx">Canviar la clau</asp:HyperLink>
        <asp:Label ID="Label1" runat="server" />
    </p>
</asp:Content>
