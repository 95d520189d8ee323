<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head>
    <title>Booking confirmed</title>
</head>
<body>
    <h1>Booking confirmed</h1>
    Customer id: <%: Request.QueryString["CustomerId"] %><br />
    Room type: <%: Request.QueryString["Typesofrooms"] %><br />
    Rooms: <%: Request.QueryString["NoofRooms"] %><br />
    Adults: <%: Request.QueryString["NoofAdults"] %><br />
    Children: <%: Request.QueryString["NoofChildren"] %><br />
    Check in: <%: Request.QueryString["CheckIn"] %><br />
    Check out: <%: Request.QueryString["CheckOut"] %><br />
    <a href="Afterlogin.aspx">Back</a>
</body>
</html>
