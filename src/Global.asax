<%@ Application Codebehind="Global.asax.cs" Inherits="Girls_Hub.MvcApplication" Language="C#" %>
