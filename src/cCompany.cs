/*
 * Holds one compile-time constant, a fixed log folder path ending in a backslash.
 */
using System.Security.Authentication;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FranchiseLens
{
    public class cCompany
    {

        public const string logFilePath = @"C:\ProgramData\DaldaRix\Logs\FranchiseLens\";

    }
}
