<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="room.aspx.cs" Inherits="SelsaLia.room" %>
<!DOCTYPE html>
<html>
<head>
    <title>Rooms</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="Afterlogin.aspx">Back</asp:HyperLink>
        <h1><asp:Label ID="Label11" runat="server" Text="Rooms" /></h1>
        <asp:Label ID="Label1" runat="server" Text="Customer id" /> <asp:TextBox ID="TextBox3" runat="server" ReadOnly="true" /><br />
        <asp:Label ID="Label2" runat="server" Text="Room type" /> <asp:DropDownList ID="DropDownList7" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList7_SelectedIndexChanged">
            <asp:ListItem>Single Bed</asp:ListItem>
            <asp:ListItem>Double Bed</asp:ListItem>
        </asp:DropDownList><br />
        <asp:Label ID="Label3" runat="server" Text="Rooms" /> <asp:DropDownList ID="DropDownList6" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList6_SelectedIndexChanged1">
            <asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem>
        </asp:DropDownList><br />
        <asp:Label ID="Label4" runat="server" Text="Adults" /> <asp:DropDownList ID="DropDownList5" runat="server" OnSelectedIndexChanged="DropDownList5_SelectedIndexChanged">
            <asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem>
        </asp:DropDownList><br />
        <asp:Label ID="Label5" runat="server" Text="Children" /> <asp:DropDownList ID="DropDownList2" runat="server" OnSelectedIndexChanged="DropDownList2_SelectedIndexChanged">
            <asp:ListItem>0</asp:ListItem><asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem>
        </asp:DropDownList><br />
        <asp:Label ID="Label6" runat="server" Text="Check in (yyyy-mm-dd)" /> <asp:TextBox ID="txtDate1" runat="server" /><br />
        <asp:Label ID="Label7" runat="server" Text="Check out (yyyy-mm-dd)" /> <asp:TextBox ID="txtDate2" runat="server" /><br />
        <asp:Label ID="Label8" runat="server" /><br />
        <asp:Label ID="Label12" runat="server" Text="Total" /> <asp:Label ID="Label10" runat="server" /><br />
        <asp:Button ID="Button2" runat="server" Text="Book" OnClick="Button2_Click" />
    </form>
</body>
</html>
