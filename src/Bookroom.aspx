<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Bookroom.aspx.cs" Inherits="SelsaLia.Bookroom" %>
<!DOCTYPE html>
<html>
<head>
    <title>Book a room</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="Afterlogin.aspx">Back</asp:HyperLink>
        <h1>Book a room</h1>
        Customer id <asp:TextBox ID="TextBox3" runat="server" ReadOnly="true" /><br />
        Room type <asp:DropDownList ID="DropDownList7" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList7_SelectedIndexChanged">
            <asp:ListItem>Single Bed</asp:ListItem>
            <asp:ListItem>Double Bed</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="Label4" runat="server" /><br />
        Rooms <asp:DropDownList ID="DropDownList6" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList6_SelectedIndexChanged1">
            <asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem>
        </asp:DropDownList><br />
        Adults <asp:DropDownList ID="DropDownList5" runat="server" OnSelectedIndexChanged="DropDownList5_SelectedIndexChanged">
            <asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem>
        </asp:DropDownList><br />
        Children <asp:DropDownList ID="DropDownList2" runat="server" OnSelectedIndexChanged="DropDownList2_SelectedIndexChanged">
            <asp:ListItem>0</asp:ListItem><asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem>
        </asp:DropDownList><br />
        Check in <asp:TextBox ID="txtDate1" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator7" runat="server" ControlToValidate="txtDate1" ErrorMessage="Enter the check-in date" />
        <asp:RegularExpressionValidator ID="RegularExpressionValidator2" runat="server" ControlToValidate="txtDate1" ErrorMessage="Date as yyyy-mm-dd" ValidationExpression="\d{4}-\d{2}-\d{2}" /><br />
        Check out <asp:TextBox ID="txtDate2" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="txtDate2" ErrorMessage="Enter the check-out date" />
        <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtDate2" ErrorMessage="Date as yyyy-mm-dd" ValidationExpression="\d{4}-\d{2}-\d{2}" /><br />
        <asp:Label ID="Label3" runat="server" Text="Total" /> <asp:Label ID="Label2" runat="server" /><br />
        <asp:Button ID="Button2" runat="server" Text="Book" OnClick="Button2_Click" />
        <asp:Button ID="Button1" runat="server" Text="Home" OnClick="Button1_Click" CausesValidation="false" />
    </form>
</body>
</html>
