<%@ Control Language="c#" AutoEventWireup="false" Codebehind="UserSnippet.ascx.cs" Inherits="csUserSnippet.Spin" %>
<div id="pnlGrid" runat="server"><asp:Button id="butUp" runat="server" Text="+" /><asp:Button id="butDown" runat="server" Text="-" /></div>
