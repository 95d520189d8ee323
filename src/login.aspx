<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="SelsaLia.login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Login</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HyperLink ID="HyperLink2" runat="server" NavigateUrl="Homepage.aspx">Home</asp:HyperLink>
        <h1><asp:Label ID="Label1" runat="server" Text="Login" /></h1>
        <asp:Label ID="Label2" runat="server" Text="Email" AssociatedControlID="TextBox1" />
        <asp:TextBox ID="TextBox1" runat="server" OnTextChanged="TextBox1_TextChanged" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="TextBox1" ErrorMessage="Enter your email" />
        <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="TextBox1" ErrorMessage="Enter a valid email" ValidationExpression="\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*" /><br />
        <asp:Label ID="Label3" runat="server" Text="Password" AssociatedControlID="TextBox2" />
        <asp:TextBox ID="TextBox2" runat="server" TextMode="Password" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="TextBox2" ErrorMessage="Enter your password" /><br />
        <asp:Button ID="Button1" runat="server" Text="Login" OnClick="Button1_Click" />
        <asp:Label ID="Label4" runat="server" />
        <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="Registration">New customer? Register</asp:HyperLink>
    </form>
</body>
</html>
