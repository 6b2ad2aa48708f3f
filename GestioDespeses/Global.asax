<%@ Application Inherits="GestioDespeses.Global" Language="C#" %>
