/*
 * Fills fields for the online-message control from the logged-in user, configuration and a
 * database lookup. Page_Load sets the tablet flag, the manager version, the news vendor and news
 * categories, a server date string and a message length limit. PopulateParticipantID is a separate
 * public call that sets the exchange participant fields, and Page_Load does not call it. Both
 * methods fetch the user only when the cached field is empty, so either can run first, and both
 * log and swallow exceptions.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using FT;
using FT.GenericBL;
using FTWebControl;
using FT.TradingBL;


public class UserControls_OnlineMessageUC : BaseUC
{
    protected System.Web.UI.HtmlControls.HtmlGenericControl ocDiv;
    protected FTWebControl.FTWebLabel lblOnlineMessage;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    //variables for Participant ID
    protected string strNSEEQParticipantID = "";
    protected string strNSEDERVParticipantID = "";
    protected string strBSEPartType = "";
    protected string strManagerVersion = "9.1.0.5";
    protected string strNewsVendorId = string.Empty;
    protected string strServerDt = string.Empty;

    protected string strNewsCategories = string.Empty;

    /// <summary>
    /// Cached per control instance; filled lazily by whichever method runs first.
    /// </summary>
    FT.TradingBL.User objUser = null;
    public bool IsTabletRequest;
   
    public int iOnlineMessageLength;
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            IsTabletRequest = FT.Utility.IsTabletDevice();
            if (objUser == null)
            {
                objUser = SessionManager.GetLoggedinUser;
            }
            // If no user is logged in this throws, the catch logs it, and the remaining fields
            // keep their initial values.
            strManagerVersion = objUser.ManagerVersion;
            strNewsVendorId = objUser.NewsVendorId;
            strNewsCategories = objUser.NewsCategories;
            GetDynamicDateTime();                
            // Runs last, so a non-numeric setting only throws here and leaves the length at 0.
            iOnlineMessageLength = Convert.ToInt32(ConfigManager.ONLINE_MESSAGE_TABLET_TILE_LENGTH);
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("OrderEntryUC", "Page_Load", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

    private void GetDynamicDateTime()
    {
        string _sDynstr = string.Empty;

        // The lookup runs only when the session has no value under this key.
        if (System.Web.HttpContext.Current.Session["ManagerDynamicDateTime"] == "" || System.Web.HttpContext.Current.Session["ManagerDynamicDateTime"] == null)
        {
            string sConString = SessionManager.GetLoggedinUser.UserInfo.OCProfileDBConString;
            string sUserCode = SessionManager.GetLoggedinUser.UserCode.ToString();
            DataSet _dsOCDiff = CommonMethods.GetMangerOCDiff(sConString, sUserCode);
            // Only the first row is read; an empty result leaves the server date empty.
            if (_dsOCDiff.Tables[0].Rows.Count > 0)
            {
                _sDynstr = _dsOCDiff.Tables[0].Rows[0]["sClo2"].ToString();
            }
        }
        strServerDt = _sDynstr;
    }

    public void PopulateParticipantID()
    {
        try
        {
            if (objUser == null)
            {
                objUser = SessionManager.GetLoggedinUser;
            }
            strNSEEQParticipantID = objUser.NSEEQParticipantID;
            strNSEDERVParticipantID = objUser.NSEDERVParticipantID;
            strBSEPartType = objUser.BSEPartType;
        }
        catch (Exception ex)
        {
            ErrorLog.WriteLog("OrderEntryUC", "PopulateDataonPageLoad", GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, ex);
        }
    }

   
}
