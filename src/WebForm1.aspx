<%@ Page Language="C#" Inherits="WebApplication1.WebForm1" %>
<%@ Register Assembly="WebDataGrid" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Grid</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <ig:WebDataGrid ID="WebDataGrid1" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Fill" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Text="Clear" OnClick="Button2_Click" />
    </form>
</body>
</html>
