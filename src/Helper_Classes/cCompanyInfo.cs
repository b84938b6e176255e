using System.Collections.Generic;
using IdeaBlade.Persistence;
using Model;

namespace FranchiseLens.Helper_Classes
{
    /// <summary>
    /// One row of the company list; AllowCreateInv is written through to the CompanyInfo entity.
    /// </summary>
    public class cCompanyInfo
    {
        private CompanyInfo mCompany;

        public cCompanyInfo(CompanyInfo pCompany)
        {
            mCompany = pCompany;
        }

        public string CompanyName { get { return mCompany.CompanyName; } }
        public string CorporateName { get { return mCompany.CorporateInfo.Name; } }
        public bool IsCorporateCompany { get { return cConvert.ToBool(mCompany.IsCorporateCompany); } }
        public bool Active { get { return cConvert.ToBool(mCompany.Active); } }
        public bool AllowCreateInv
        {
            get { return cConvert.ToBool(mCompany.AllowCreateInv); }
            set { mCompany.AllowCreateInv = value; }
        }

        /// <summary>
        /// Keeps the order of pCompanyInfo, so row i of the list is company i.
        /// </summary>
        public static List<cCompanyInfo> buildList(EntityList<CompanyInfo> pCompanyInfo)
        {
            List<cCompanyInfo> list = new List<cCompanyInfo>();
            foreach (CompanyInfo c in pCompanyInfo)
                list.Add(new cCompanyInfo(c));
            return list;
        }
    }
}
