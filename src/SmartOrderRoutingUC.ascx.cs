/*
 * Loads the logged-in user's allowed product types and smart order routing preference into two
 * string fields, each filled by its own public method. Both methods share one cached user object,
 * fetched from the session by whichever runs first, and they can be called in any order. Any
 * exception is logged rather than thrown, so the field keeps its earlier value.
 */
using System;
using FT;
using FT.TradingBL;
using FT.CacheManager;
using FT.ErrHandling;

using FT.GenericBL;
using FTWebControl;

using System.Web.UI.HtmlControls;
using FT.TradingBL.CommonOps;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;

public partial class UserControls_SmartOrderRoutingUC : FT.BaseUC
{
    protected string strProductTypeAllowed;
    protected string strSORPReference;
    /// <summary>
    /// Filled on first need and reused by later calls on the same control instance.
    /// </summary>
    private FT.TradingBL.User objUser;

    #region PROFILE - PART OF .NET 4.0

    /// <summary>
    /// Added as part of .NET 4.0 for strongly typed profile properties
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    /// <summary>
    /// Added as part of .NET 4.0 for strongly typed ApplicationInstance
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    public void PopulateProductTypes()
    {
        try
        {
            if (objUser == null)
                objUser = SessionManager.GetLoggedinUser;

            // The result combines the user's exchange, product and margin permissions with the
            // admin connection string, while the literal flags and zeros are the same on every
            // call.
            strProductTypeAllowed = CommonMethods.AllowedProductTypes(true, true, true, true,
                    objUser.ExchangesAllowed, objUser.ManagerVersion,
                    objUser.ProductAllowedForUser, objUser.CRPProductTypesAllowed,
                    objUser.MarginPlusAllowed, objUser.UserInfo.WEBADMINConString, true,0,0);
        }
        catch (Exception Ex)
        {
            // If the session holds no user, reading its properties throws and control lands here,
            // leaving strProductTypeAllowed unchanged.
            ErrorLog.WriteLog("SmartOrderRoutingUC", "PopulateProductTypes",
                                GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, Ex);
        }
    }

    public void FetchSORPreference()
    {
        try
        {
            if (objUser == null)
                objUser = SessionManager.GetLoggedinUser;

            strSORPReference = objUser.SORPreference;
        }
        catch (Exception Ex)
        {
            ErrorLog.WriteLog("SmartOrderRoutingUC", "FetchSORPreference",
                                GenericConfigManager.EXCEPTION_STACKTRACE_STATUS, Ex);
        }
    }
}
