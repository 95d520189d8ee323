<%@ Page Title="Contact" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Contact.aspx.cs" Inherits="SelsaLia.Contact" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>Contact</h1>
    <p>SelsaLia Hotel<br />Reception: open day and night</p>
    <a href="Homepage.aspx">Home</a>
</asp:Content>
