<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ViewSwitcher.ascx.cs" Inherits="SelsaLia.ViewSwitcher" %>
<p><%: CurrentView %> view | <a href="<%: SwitchUrl %>">Switch to <%: AlternateView %></a></p>
