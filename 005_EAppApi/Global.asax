<%@ Application Codebehind="src/Global.asax.cs" Inherits="EApp.Api.WebApiApplication" Language="C#" %>
