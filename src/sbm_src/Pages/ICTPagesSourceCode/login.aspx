<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="login.aspx.cs" Inherits="sbm.login" %>
<!DOCTYPE html>
<html>
<body>
<form id="form1" runat="server">
Mission Number <asp:TextBox ID="tb_missionNumber" runat="server" /><br />
ICT Project Id <asp:TextBox ID="tb_ictCode" runat="server" /><br />
<asp:Button ID="btn_login" runat="server" Text="Login" OnClick="btn_login_Click" />
</form>
</body>
</html>
