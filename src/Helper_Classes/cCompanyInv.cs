using System;

namespace FranchiseLens.Helper_Classes
{
    /// <summary>
    /// A company's item count, kept in xMainForm.companyInvCounts.
    /// </summary>
    public class cCompanyInv
    {
        public cCompanyInv(Int64 companyCode, int totalCount)
        {
            CompanyCode = companyCode;
            TotalCount = totalCount;
        }

        public Int64 CompanyCode { get; set; }
        public int TotalCount { get; set; }
    }
}
