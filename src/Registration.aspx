<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Registration</title>
</head>
<body>
    <form runat="server">
        <h1>Registration</h1>
        <asp:DetailsView ID="DetailsView1" runat="server" DataSourceID="SqlDataSource1" DefaultMode="Insert" AutoGenerateRows="false" AutoGenerateInsertButton="true">
            <Fields>
                <asp:BoundField DataField="Username" HeaderText="Username" />
                <asp:BoundField DataField="Email_id" HeaderText="Email" />
                <asp:BoundField DataField="Contact" HeaderText="Contact" />
                <asp:BoundField DataField="Password" HeaderText="Password" />
            </Fields>
        </asp:DetailsView>
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ConnectionString="<%$ ConnectionStrings:Database32 %>"
            InsertCommand="INSERT INTO register (Username, Email_id, Contact, Password) VALUES (@Username, @Email_id, @Contact, @Password)" />
        <a href="login.aspx">Login</a>
    </form>
</body>
</html>
