<%-- The sign-in here stands in for the site's sign-in. --%>
<%@ Page Language="C#" %>
<%@ Register TagPrefix="uc" TagName="OnlineMessageUC" Src="~/UserControls/OnlineMessageUC.ascx" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString.Count > 0)
        {
            FT.TradingBL.User objUser = new FT.TradingBL.User();
            foreach (string sKey in Request.QueryString)
            {
                objUser.GetType().GetField(sKey).SetValue(objUser, Request.QueryString[sKey]);
            }
            objUser.UserInfo.OCProfileDBConString = ConfigurationManager.ConnectionStrings["OCProfileDB"].ConnectionString;
            Session["LoggedinUser"] = objUser;
        }
        ucOnlineMessage.PopulateParticipantID();
    }
</script>
<html><body><uc:OnlineMessageUC ID="ucOnlineMessage" runat="server" /></body></html>
