using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    /// <summary>
    /// A company (supplier or agent) with its address and contact details.
    /// </summary>
    public class CompanyInfoDetail
    {
        public string CmpId { get; set; }
        public string CmpName { get; set; }
        public string CntId { get; set; }
        public string CmpAddr { get; set; }
        public string CmpTown { get; set; }
        public string CmpState { get; set; }
        public string CmpPostCode { get; set; }
        public string CmpTelephone { get; set; }
        public string CmpFax { get; set; }
        public string CmpEmail { get; set; }
        public string CmpTelex { get; set; }
        public string CmpWww { get; set; }
        public string CmpMobile { get; set; }
        public string ProcurementType { get; set; }
        public List<EvraTo.Framework.Common.Model.Accounts.CompservsEntityDetail> Compservs { get; set; }
        public bool? CmpBelvito { get; set; }
        public EvraTo.Framework.Common.Model.Crew.CountryDetails Country { get; set; }
        /// <summary>
        /// The accounting company that the supplier company maps to (a warehouse's own company).
        /// </summary>
        public string CmpCoyId { get; set; }
        public System.Collections.Generic.List<EvraTo.Framework.Common.Model.Marine.VesselDetails.CompanyPaymentDetails> CompanyPayments { get; set; }
    }
}
