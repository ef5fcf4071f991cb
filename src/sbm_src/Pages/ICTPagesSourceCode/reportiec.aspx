<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="reportiec.aspx.cs" Inherits="sbm.reportiec" %>
<!DOCTYPE html>
<html>
<body>
<form id="form1" runat="server">
<input type="hidden" id="hdnMissionName" runat="server" />
<input type="hidden" id="hdnCountry" runat="server" />
<input type="hidden" id="hdnFlag" runat="server" />
<input type="hidden" id="hdnIECCordinator" runat="server" />
<input type="hidden" id="hdnDeputyIECCordinator" runat="server" />
Project Id <asp:TextBox ID="tb_id" runat="server" /><br />
Title <asp:TextBox ID="tb_title" runat="server" /><br />
Code Number <asp:TextBox ID="tb_codenumber" runat="server" /><br />
Start Date <asp:TextBox ID="tb_startdate" runat="server" /><br />
End Date <asp:TextBox ID="tb_enddate" runat="server" /><br />
Complexity <asp:TextBox ID="tb_complexity" runat="server" /><br />
Project Summary <asp:TextBox ID="tb_prjsumarry" runat="server" /><br />
Project Owner <asp:TextBox ID="tb_prjowner" runat="server" /><br />
<table id="tableReport" runat="server"></table>
</form>
</body>
</html>
