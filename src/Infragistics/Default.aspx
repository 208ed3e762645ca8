<%@ Page Language="C#" CodeBehind="Default.aspx.cs" Inherits="Infragistics4._Default" %>
<%@ Register Assembly="Infragistics.Web" Namespace="Infragistics.Web.UI" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics.Web" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<html>
<head>
<script>
function WebDataGrid1_RowSelectionChanged(row) { document.getElementById("WebDropDown1").value = row.cells[0].innerText; }
function WebDropDown1_ValueChanging() { return false; }
</script>
</head>
<body>
<form runat="server">
<ig:WebScriptManager ID="WebScriptManager1" runat="server" />
<asp:Timer ID="Timer1" runat="server" Interval="5000" OnTick="Timer1_Tick" />
<ig:WebDropDown ID="WebDropDown1" runat="server" OnValueChanged="WebDropDown1_ValueChanged" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" />
</form>
</body>
</html>
