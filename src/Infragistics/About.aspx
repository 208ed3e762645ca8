<%@ Page Title="About" Language="C#" MasterPageFile="~/SiteMaster.master" CodeBehind="About.aspx.cs" Inherits="Infragistics4.About" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>About</h2>
<p>A multi-column drop-down: a WebDropDown whose item template is a WebDataGrid.</p>
</asp:Content>
