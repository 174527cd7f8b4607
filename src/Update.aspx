<%@ Page Language="C#" Inherits="EvriRen.Modules.LanraVexNews.Update" %>
<html><body><form id="form1" runat="server"><asp:PlaceHolder ID="phUpdateInfo" runat="server" /></form></body></html>
