<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head>
    <title>Welcome</title>
</head>
<body>
    <h1>Welcome</h1>
    <a href="Bookroom.aspx">Book a room</a>
    <a href="room.aspx">Rooms</a>
</body>
</html>
