/*
 * Holds a fixed folder path for log files as a shared constant.
 */
using System.Windows.Forms;
using FranchiseLens.Helper_Classes;
using Model;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace FranchiseLens.Helper_Classes
{
	public class cCompany
	{
		public const string logFilePath = @"C:\ProgramData\DaldaRix\Logs\HeadOffice\";
	}
}
