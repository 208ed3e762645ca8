<%@ Page Title="About" Language="C#" MasterPageFile="~/SiteMaster.master" CodeBehind="About.aspx.cs" Inherits="Infragistics4.About" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h2>About</h2>
</asp:Content>
