<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Homepage.aspx.cs" Inherits="SelsaLia.Homepage" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>SelsaLia</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Image ID="Image1" runat="server" AlternateText="SelsaLia" />
        <asp:Button ID="Button1" runat="server" Text="Facilities" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Text="Gallery" OnClick="Button2_Click" />
        <asp:Button ID="Button5" runat="server" Text="Register" OnClick="Button5_Click" />
        <asp:Button ID="Button6" runat="server" Text="Login" OnClick="Button6_Click" />
        <asp:Button ID="Button7" runat="server" Text="Contact us" OnClick="Button7_Click" />
        <asp:Button ID="Button8" runat="server" Text="Staff" OnClick="Button8_Click" />
    </form>
</body>
</html>
