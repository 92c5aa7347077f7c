<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="SmartOrderRouting" Src="SmartOrderRoutingUC.ascx" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        SmartOrderRouting.PopulateProductTypes();
        SmartOrderRouting.FetchSORPreference();
    }
</script>
<html><body><uc:SmartOrderRouting ID="SmartOrderRouting" runat="server" /></body></html>
