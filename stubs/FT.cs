// Stand-in for the FT libraries and sign-in, which are not to be had: only what the control
// calls. The signed-in user's settings come from the query string; without one, nobody is.
using System;
using System.Collections.Generic;
using System.Web;

namespace FTWebControl { }

namespace FT
{
    public class BaseUC : System.Web.UI.UserControl { }
}

namespace FT.TradingBL
{
    public class UserInfo
    {
        public string WEBADMINConString;
    }

    public class User
    {
        public string ExchangesAllowed, ManagerVersion, ProductAllowedForUser, CRPProductTypesAllowed, SORPreference;
        public bool MarginPlusAllowed;
        public UserInfo UserInfo = new UserInfo();
    }
}

namespace FT.TradingBL.CommonOps
{
    public static class CommonMethods
    {
        public static string AllowedProductTypes(bool flag1, bool flag2, bool flag3, bool flag4,
            string exchangesAllowed, string managerVersion, string productAllowedForUser,
            string crpProductTypesAllowed, bool marginPlusAllowed, string webAdminConString,
            bool flag5, int value1, int value2)
        {
            if (string.IsNullOrEmpty(exchangesAllowed))
                return "";
            List<string> types = new List<string>();
            foreach (string type in (productAllowedForUser + "," + crpProductTypesAllowed).Split(','))
                if (type != "" && !types.Contains(type))
                    types.Add(type);
            if (marginPlusAllowed)
                types.Add("MP");
            return string.Join(",", types);
        }
    }
}

namespace FT.CacheManager
{
    public static class SessionManager
    {
        public static FT.TradingBL.User GetLoggedinUser
        {
            get
            {
                var query = HttpContext.Current.Request.QueryString;
                if (query.Count == 0)
                    return null;
                return new FT.TradingBL.User
                {
                    ExchangesAllowed = query["ExchangesAllowed"],
                    ProductAllowedForUser = query["ProductAllowedForUser"],
                    CRPProductTypesAllowed = query["CRPProductTypesAllowed"],
                    MarginPlusAllowed = query["MarginPlusAllowed"] == "true",
                    SORPreference = query["SORPreference"]
                };
            }
        }
    }
}

namespace FT.ErrHandling
{
    public static class ErrorLog
    {
        public static void WriteLog(string module, string method, bool stackTrace, Exception ex)
        {
            Console.Error.WriteLine("{0}.{1}: {2}", module, method, stackTrace ? ex.ToString() : ex.Message);
        }
    }
}

namespace FT.GenericBL
{
    public static class GenericConfigManager
    {
        public static bool EXCEPTION_STACKTRACE_STATUS = true;
    }
}
