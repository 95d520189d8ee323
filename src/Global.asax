<%@ Application Codebehind="Global.asax.cs" Inherits="SelsaLia.Global" Language="C#" %>
