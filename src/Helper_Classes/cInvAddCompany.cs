using IdeaBlade.Persistence;

using Model;

namespace FranchiseLens.Helper_Classes
{
	/// <summary>
	/// Result of the "push item to company" choice (xInvAddCompany). isContinue false means the
	/// user cancelled and nothing should be pushed.
	/// </summary>
	public class cInvAddCompany
	{
		public const string matchBySku = "Sku";
		public const string matchByDescription = "Description";

		public cInvAddCompany()
		{
			isContinue = false;
			AddAll = false;
			CompanyList = new EntityList<CompanyInfo>();
			CompanyInfo = null;
			matchBy = matchBySku;
		}

		#region Properties

		/// <summary>
		/// True only when the user confirmed with Add.
		/// </summary>
		public bool isContinue { get; set; }

		/// <summary>
		/// True when the item goes to every company of CompanyList; false when it goes to
		/// CompanyInfo only.
		/// </summary>
		public bool AddAll { get; set; }

		public EntityList<CompanyInfo> CompanyList { get; set; }

		/// <summary>
		/// The single company picked; null when AddAll is true.
		/// </summary>
		public CompanyInfo CompanyInfo { get; set; }

		/// <summary>
		/// How an item already in the target company is found: "Sku" or "Description".
		/// </summary>
		public string matchBy { get; set; }

		#endregion
	}
}
