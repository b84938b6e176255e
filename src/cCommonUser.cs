/*
 * Keeps the signed-in corporate user and the chosen company as static state that any caller in the
 * process shares. Clearing the company also sets CurrentCompanyChanged, which stays true until
 * some caller resets it, while clearing the user sets no flag. CurrentCorporateInfo reads through
 * CurrentUser.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using SplashScreen;

namespace FranchiseLens
{
    public class cCommonUser
    {
        public static Model.CorporateUser CurrentUser { get; set; }
        public static void ClearCurrentUser()
        {
            CurrentUser = null;
        }
        public static Model.CompanyInfo CurrentCompany { get; set; }
        public static void ClearCurrentCompany()
        {
            CurrentCompany = null;
            // Raising the flag here lets callers that poll it notice the company was dropped.
            CurrentCompanyChanged = true;
        }
        public static bool CurrentCompanyChanged { get; set; }
        /// <summary>
        /// Yields null when no user is signed in or the lookup throws, because every exception is
        /// swallowed.
        /// </summary>
        public static Model.CorporateInfo CurrentCorporateInfo
        {
            get
            {
                Model.CorporateInfo aResult = null;
                try
                {
                    aResult = CurrentUser.CorporateInfo;
                }
                catch { }
                return aResult;
            }
        }
    }
}
