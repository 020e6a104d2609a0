/*
 * Returns the User stored in session under "LoggedinUser", or null if none.
 */
using System.Web;
using FT.TradingBL;

public class SessionManager
{
    public static User GetLoggedinUser
    {
        get { return (User)HttpContext.Current.Session["LoggedinUser"]; }
    }
}
