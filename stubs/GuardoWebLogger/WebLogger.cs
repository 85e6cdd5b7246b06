// Stand-in for the outside security service's client library, which no registry serves:
// it keeps the fail and blocked lists of each application in memory instead of sending them to the service.
using System.Collections.Generic;
using System.Web;

namespace GuardoWebLogger
{
    public static class WebLogger
    {
        static readonly Dictionary<string, List<string>> FailList = new Dictionary<string, List<string>>();
        static readonly Dictionary<string, List<string>> BlockedList = new Dictionary<string, List<string>>();

        public static string ApplicationName { get; set; }
        public static string SecurityKey { get; set; }

        public static bool AddLoginFail()
        {
            return Record(FailList);
        }

        public static bool BlockIPDirectly()
        {
            return Record(BlockedList);
        }

        public static bool TestConnection()
        {
            return !string.IsNullOrEmpty(ApplicationName) && !string.IsNullOrEmpty(SecurityKey);
        }

        static bool Record(Dictionary<string, List<string>> lists)
        {
            if (!TestConnection())
                return false;
            string ip = HttpContext.Current.Request.UserHostAddress;
            lock (lists)
            {
                List<string> list;
                if (!lists.TryGetValue(ApplicationName, out list))
                    lists[ApplicationName] = list = new List<string>();
                list.Add(ip);
            }
            return true;
        }
    }
}
