<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="rafterlogin.aspx.cs" Inherits="SelsaLia.rafterlogin" %>
<!DOCTYPE html>
<html>
<head>
    <title>Customers and bookings</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="Homepage.aspx">Home</asp:HyperLink>
        <h2><asp:Label ID="Label3" runat="server" Text="Customers" /></h2>
        <asp:SqlDataSource ID="SqlDataSource3" runat="server" ConnectionString="<%$ ConnectionStrings:Database32 %>" SelectCommand="SELECT CustomerID, Username, Email_id, Contact FROM register" />
        <asp:GridView ID="GridView3" runat="server" DataSourceID="SqlDataSource3" />
        <h2><asp:Label ID="Label1" runat="server" Text="Room bookings" /></h2>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:Database32 %>" SelectCommand="SELECT * FROM roombook" />
        <asp:GridView ID="GridView1" runat="server" DataSourceID="SqlDataSource1" />
        <h2><asp:Label ID="Label2" runat="server" Text="Rooms booked per room type" /></h2>
        <asp:SqlDataSource ID="SqlDataSource2" runat="server" ConnectionString="<%$ ConnectionStrings:Database32 %>" SelectCommand="SELECT Type_of_Rooms, SUM(No_of_Rooms) AS Rooms FROM roombook GROUP BY Type_of_Rooms" />
        <asp:GridView ID="GridView2" runat="server" DataSourceID="SqlDataSource2" />
    </form>
</body>
</html>
