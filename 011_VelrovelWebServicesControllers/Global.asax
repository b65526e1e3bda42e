<%@ Application Codebehind="Global.asax.cs" Inherits="Velrovel.WebServices.WebApiApplication" Language="C#" %>
