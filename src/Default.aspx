<%@ Page Title="SelsaLia" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="SelsaLia._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h1>SelsaLia</h1>
    <a href="Homepage.aspx">Enter the hotel</a>
</asp:Content>
