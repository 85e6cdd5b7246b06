using System;
using System.Web;

namespace TestWebSite
{
    /// <summary>
    /// E-Guardo Helper is a sample class file. For implementation of E-Guardo,
    /// you will use WebLogger object directly in your code.
    /// </summary>
    public class TalroToHelper
    {
        #region " Methods "

        /// <summary>
        /// Block IP Directly to E-Guardo
        /// This method will block current user's ip address directly
        /// </summary>
        internal static void BlockIPDirectly()
        {
            // The logger settings are static, so each helper sets them again before calling, and
            // they are shared by every concurrent request.
            GuardoWebLogger.WebLogger.ApplicationName = "Test WebSite";
            GuardoWebLogger.WebLogger.SecurityKey = "Paste Your Security Key";
            // Stays false when the call throws, so an exception is traced and then also reported
            // as a failure.
            bool WriteReturn = false;

            try
            {
                WriteReturn = GuardoWebLogger.WebLogger.BlockIPDirectly();
            }
            catch (Exception ex)
            {
                // Needs a current HTTP request, since outside one HttpContext.Current is null and
                // this trace write throws.
                System.Web.HttpContext.Current.Trace.Write(ex.Message);
            }

            if (WriteReturn)
            {
                System.Web.HttpContext.Current.Trace.Write("Current IP Address bloked in E-Guardo");
            }
            else
            {
                System.Web.HttpContext.Current.Trace.Write("Current IP Address can not be blocked in E-Guardo");
            }
        }

        /// <summary>
        /// Add Login Fail for current user
        /// </summary>
        internal static void AddLoginFailToTalroTo()
        {
            GuardoWebLogger.WebLogger.ApplicationName = "Test WebSite";
            GuardoWebLogger.WebLogger.SecurityKey = "Paste Your Security Key";
            bool WriteReturn = false;

            try
            {
                // Exceptions are written to the trace and not rethrown, so the caller always
                // continues.
                WriteReturn = GuardoWebLogger.WebLogger.AddLoginFail();
            }
            catch (Exception ex)
            {
                System.Web.HttpContext.Current.Trace.Write(ex.Message);
            }

            if (WriteReturn)
            {
                System.Web.HttpContext.Current.Trace.Write("Current IP Address added to fail list in E-Guardo");
            }
            else
            {
                System.Web.HttpContext.Current.Trace.Write("Current IP Address can not be added to fail list in E-Guardo");
            }
        }

        /// <summary>
        /// Test connection to E-Guardo
        /// </summary>
        internal static bool TestConnectionToTalroTo()
        {
            GuardoWebLogger.WebLogger.ApplicationName = "Test WebSite";
            GuardoWebLogger.WebLogger.SecurityKey = "Paste Your Security Key";
            bool SvcReturn = false;

            try
            {
                SvcReturn = GuardoWebLogger.WebLogger.TestConnection();
            }
            catch (Exception ex)
            {
                System.Web.HttpContext.Current.Trace.Write(ex.Message);
            }

            // False covers both a failed test and a thrown exception, and callers cannot tell them
            // apart.
            return SvcReturn;
        }

        #endregion
    }
}
