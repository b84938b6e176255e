/*
 * Holds two compile-time string constants shared across the program: a display name and a cancel
 * marker.
 */
using System.Security.Authentication;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using SplashScreen;
using System.Data.SqlClient;

namespace FranchiseLens
{
    public class cCompanyConstants
    {
        public const string ProgramName = "DaldaRix Franchise Lens";
        public const string CancelString = "*Cancel*";
    }
}
