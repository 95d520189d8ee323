CREATE TABLE register (CustomerID INTEGER PRIMARY KEY, Username nvarchar(50), Email_id nvarchar(50), Contact nvarchar(50), Password nvarchar(50));
CREATE TABLE roombook (CustomerID int, Type_of_Rooms nvarchar(50), No_of_Rooms int, No_of_Adults int, No_of_Children int, Check_In nvarchar(50), Check_Out nvarchar(50));
