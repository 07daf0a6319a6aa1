<%@ Page Language="c#" %>
<%@ Register TagPrefix="uc" TagName="Spin" Src="UserSnippet.ascx" %>
<script runat="server">
void spin_Click(object sender, EventArgs e) { lblValue.Text = spin.Value.ToString(); }
</script>
<html><body><form runat="server">
<uc:Spin id="spin" runat="server" Style="color:red" OnClick="spin_Click" />
<asp:Label id="lblValue" runat="server" />
</form></body></html>
