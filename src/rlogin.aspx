<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head>
    <title>Staff</title>
</head>
<body>
    <h1>Staff</h1>
    <a href="rafterlogin.aspx">Customers and bookings</a>
</body>
</html>
