<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head>
    <title>Gallery</title>
</head>
<body>
    <h1>Gallery</h1>
    <p>Pictures of the hotel and its rooms.</p>
    <a href="Homepage.aspx">Home</a>
</body>
</html>
