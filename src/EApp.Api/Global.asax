<%@ Application Codebehind="Global.asax.cs" Inherits="EApp.Api.WebApiApplication" Language="C#" %>
