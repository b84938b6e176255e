/*
 * Sends a pending schema change script, held in a setting, to the server through the persistence
 * manager, and clears the setting when the reply counts as success. RunScripts always passes its
 * report to xMainForm.modelUpdateResult, but saves settings and logs only when a result line was
 * added.
 */
using System;
using System.Linq;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;

namespace FranchiseLens.Helper_Classes
{
	public class cChangeScript
	{
		/// <summary>
		/// Duplicate-column replies also count as success, so a script that was already applied is
		/// cleared too.
		/// </summary>
		private static bool isValidResponse(string aResult)
		{
			if (aResult == "Success") return true;
			else if(aResult.Contains("Column names in each table must be unique.")) return true;
			else if(aResult.Contains("duplicate column name")) return true;
			else return false;
		}

		private static string RpcCall(PersistenceManager mPersMgr, string script)
		{
			return (string)mPersMgr.InvokeServerMethod(CompanyInfo.UpdateSchema, script);
		}

		public static void RunScripts(PersistenceManager mPersMgr)
		{
			string bReturn = "The following change scripts were run on this database:";
			string bFormat = "{0}, Result: {1}";
			string bFinal = bReturn;

			if (Settings.ChangeScripts.Default.CorpInfoRemoteBaseUrl != "")
			{
				try
				{
					string bReturned = RpcCall(mPersMgr, Settings.ChangeScripts.Default.CorpInfoRemoteBaseUrl);
					//If returned we didnt have an exception, so reset the setting so it doesnt run again
					if (isValidResponse(bReturned)) Settings.ChangeScripts.Default.CorpInfoRemoteBaseUrl = "";
					bFinal += System.Environment.NewLine + string.Format(bFormat, "CorpInfoRemoteBaseUrl", bReturned);
				}
				catch (Exception ex)
				{
					cDebug.log_ExMessage(ex, "CorpInfoRemoteBaseUrl");
				}
			}


			xMainForm.modelUpdateResult = bFinal;

			//This is the last section. Save the settings and report
			if (bFinal != bReturn)
			{
				Settings.ChangeScripts.Default.Save();
				cDebug.log_True(bFinal);
			}
		}

	}
}
