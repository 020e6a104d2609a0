/*
 * Guesses from the request's user agent whether the client is a tablet.
 */
using System.Web;

namespace FT
{
    public class Utility
    {
        public static bool IsTabletDevice()
        {
            // A missing user agent becomes empty, which makes the result false.
            string sAgent = (HttpContext.Current.Request.UserAgent ?? string.Empty).ToLower();
            return sAgent.Contains("ipad") || sAgent.Contains("tablet") || (sAgent.Contains("android") && !sAgent.Contains("mobile"));
        }
    }
}
