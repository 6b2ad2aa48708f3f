<%@ Page Language="C#" AutoEventWireup="true" Inherits="GestioDespeses.GuardarExcel" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>Exportar a Excel</title>
</head>
<body>
    <form id="form1" runat="server">
        <div id="divGridDetall" runat="server">
            <asp:GridView ID="gwGridDetallHistoric" runat="server" AutoGenerateColumns="true" />
            <asp:Button ID="btnExcel" runat="server" Text="Excel" OnClick="btnExcel_Click" />
            <asp:Button ID="btnTancar" runat="server" Text="Tancar" OnClick="btnTancar_Click" />
            <asp:GridView ID="GridHistoricAdmin" runat="server" AutoGenerateColumns="true" />
            <asp:Button ID="Button1" runat="server" Text="Excel" />
            <asp:Button ID="Button2" runat="server" Text="Tancar" />
        </div>
    </form>
</body>
</html>
