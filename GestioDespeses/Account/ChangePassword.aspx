<%@ Page Title="Canviar la clau" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="GestioDespeses.Account.ChangePassword" %>
<asp:Content ID="BodyContent" runat="server" ContentPlaceHolderID="MainContent">
    <h2>Canviar la clau</h2>
    <asp:ChangePassword ID="ChangeUserPassword" runat="server" DisplayUserName="true" SuccessPageUrl="~/Account/ChangePasswordSuccess.aspx"
        ContinueDestinationPageUrl="~/Account/ChangePasswordSuccess.aspx">
        <ChangePasswordTemplate>
            <asp:Literal ID="FailureText" runat="server" />
            <p>DNI: <asp:TextBox ID="UserName" runat="server" />
                <asp:RequiredFieldValidator ID="UserNameRequired" runat="server" ControlToValidate="UserName" ErrorMessage="Cal el DNI.">*</asp:RequiredFieldValidator></p>
            <p>Clau actual: <asp:TextBox ID="CurrentPassword" runat="server" TextMode="Password" />
                <asp:RequiredFieldValidator ID="CurrentPasswordRequired" runat="server" ControlToValidate="CurrentPassword" ErrorMessage="Cal la clau actual.">*</asp:RequiredFieldValidator></p>
            <p>Clau nova: <asp:TextBox ID="NewPassword" runat="server" TextMode="Password" />
                <asp:RequiredFieldValidator ID="NewPasswordRequired" runat="server" ControlToValidate="NewPassword" ErrorMessage="Cal la clau nova.">*</asp:RequiredFieldValidator></p>
            <p>Confirmi la clau nova: <asp:TextBox ID="ConfirmNewPassword" runat="server" TextMode="Password" />
                <asp:CompareValidator ID="NewPasswordCompare" runat="server" ControlToCompare="NewPassword" ControlToValidate="ConfirmNewPassword" ErrorMessage="Les claus no coincideixen.">*</asp:CompareValidator></p>
            <asp:Button ID="ChangePasswordPushButton" runat="server" CommandName="ChangePassword" Text="Canviar la clau" />
            <asp:Button ID="CancelPushButton" runat="server" CommandName="Cancel" CausesValidation="false" Text="Cancel·lar" OnClick="CancelPushButton_Click" />
        </ChangePasswordTemplate>
        <SuccessTemplate>
            <p>La clau s'ha canviat.</p>
            <asp:Button ID="ContinuePushButton" runat="server" CommandName="Continue" CausesValidation="false" Text="Continuar" />
        </SuccessTemplate>
    </asp:ChangePassword>
</asp:Content>
