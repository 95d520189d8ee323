<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head>
    <title>Facilities</title>
</head>
<body>
    <h1>Facilities</h1>
    <p>Single and double rooms, for adults and children.</p>
    <a href="Homepage.aspx">Home</a>
</body>
</html>
