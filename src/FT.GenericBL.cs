/*
 * Reads a stack-trace flag from app settings, appends error lines to App_Data/ErrorLog.txt, and
 * queries the ManagerOCDiff table in a SQLite database for one user code.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Web;
using Mono.Data.Sqlite;

namespace FT.GenericBL
{
    public class GenericConfigManager
    {
        /// <summary>
        /// True only when the setting is exactly lowercase "true"; a missing key gives false. It is
        /// read once, when the class is first used.
        /// </summary>
        public static bool EXCEPTION_STACKTRACE_STATUS = ConfigurationManager.AppSettings["EXCEPTION_STACKTRACE_STATUS"] == "true";
    }

    public class ErrorLog
    {
        public static void WriteLog(string sClassName, string sMethodName, bool bStackTrace, Exception ex)
        {
            // Each call appends one line: local time, Class.Method, then either the full exception
            // text or just its message.
            File.AppendAllText(HttpRuntime.AppDomainAppPath + "App_Data/ErrorLog.txt", DateTime.Now + " " + sClassName + "." + sMethodName + " " + (bStackTrace ? ex.ToString() : ex.Message) + Environment.NewLine);
        }
    }

    public class CommonMethods
    {
        public static DataSet GetMangerOCDiff(string sConString, string sUserCode)
        {
            DataSet ds = new DataSet();
            SqliteDataAdapter objAdapter = new SqliteDataAdapter("SELECT sClo2 FROM ManagerOCDiff WHERE sUserCode = @UserCode", sConString);
            // The user code is bound as a parameter rather than spliced into the SQL text.
            objAdapter.SelectCommand.Parameters.AddWithValue("@UserCode", sUserCode);
            // Fill opens and closes the connection itself, using the connection string.
            objAdapter.Fill(ds);
            return ds;
        }
    }
}
