/*
 * Plain data holders for a logged-in user, plus one tablet display setting read from app settings.
 */
using System.Configuration;

namespace FT.TradingBL
{
    public class User
    {
        public string UserCode;
        public string ManagerVersion;
        public string NewsVendorId;
        public string NewsCategories;
        public string NSEEQParticipantID;
        public string NSEDERVParticipantID;
        public string BSEPartType;
        /// <summary>
        /// Created with each User, so UserInfo is not null by default.
        /// </summary>
        public UserInfo UserInfo = new UserInfo();
    }

    public class UserInfo
    {
        public string OCProfileDBConString;
    }

    public class ConfigManager
    {
        /// <summary>
        /// Kept as the raw string, not parsed here; null when the key is absent.
        /// </summary>
        public static string ONLINE_MESSAGE_TABLET_TILE_LENGTH = ConfigurationManager.AppSettings["ONLINE_MESSAGE_TABLET_TILE_LENGTH"];
    }
}
