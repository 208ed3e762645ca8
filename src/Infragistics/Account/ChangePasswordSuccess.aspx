<%@ Page Title="Change Password" Language="C#" MasterPageFile="~/SiteMaster.master" CodeBehind="ChangePassword.aspx.cs" Inherits="Infragistics4.Account.ChangePasswordSuccess" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<p>Your password has been changed successfully.</p>
</asp:Content>
