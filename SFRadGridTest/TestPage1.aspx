<%@ Page Language="C#" AutoEventWireup="true" Inherits="SFRadGridTest.TestPage1" %>
<%@ Register TagPrefix="radG" Namespace="Telerik.WebControls" Assembly="Stubs" %>
<%@ Register TagPrefix="sf" Namespace="MicroFour.StrataFrame.UI.Web" Assembly="Stubs" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>TestPage1</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button1" runat="server" Text="Button" OnClick="Button1_Click" />
        <radG:RadGrid ID="RadGrid1" runat="server" />
        <radG:RadGrid ID="RadGrid2" runat="server" DataSourceID="WebBusinessBindingSource1" />
        <asp:GridView ID="GridView1" runat="server" DataSourceID="WebBusinessBindingSource1" />
        <sf:WebBusinessBindingSource ID="WebBusinessBindingSource1" runat="server" BusinessObjectName="Products" />
    </form>
</body>
</html>
