/*
 * Holds one company's identity, address and contact fields together with a nested country object
 * and lists of currency and payment details. It has no constructor or defaults, so both lists stay
 * null until a caller assigns them.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.VesselDetails;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class CompanyDetails
    {
        public string CmpId { get; set; }
        public string CmpName { get; set; }
        /// <summary>
        /// CntId sits beside the Country object, and nothing in this class keeps the two in step.
        /// </summary>
        public string CntId { get; set; }
        public string CmpAddr { get; set; }
        public VesCountryDetails Country { get; set; }
        public string CmpTown { get; set; }
        public string CmpState { get; set; }
        public string CmpPostCode { get; set; }
        public string CmpTelephone { get; set; }
        public string CmpMobile { get; set; }
        public string CmpFax { get; set; }
        public string CmpEmail { get; set; }
        public string CmpWww { get; set; }
        public string CmpAlternateCode { get; set; }
        public string CmpAuxiliaryCode { get; set; }
        public List<CmpcurrDetails> Cmpcurrs { get; set; }
        public List<CompanyPaymentDetails> CompanyPayments { get; set; }
    }
}
