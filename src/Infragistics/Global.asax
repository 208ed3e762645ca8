<%@ Application CodeBehind="Global.asax.cs" Inherits="Infragistics4.Global" %>
