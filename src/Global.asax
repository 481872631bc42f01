<%@ Application Codebehind="Global.asax.cs" Inherits="Dalrazo.Api.WebApiApplication" Language="C#" %>
