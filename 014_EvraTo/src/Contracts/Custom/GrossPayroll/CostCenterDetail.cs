/*
 * Holds one cost centre with its site, client, company, bank and legal entity links, plus the bank
 * file templates attached to it as PayrollBankTemplate items.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CostCenterDetail
    {
        public string DefaultPayCenter { get; set; }
        public string CenId { get; set; }

        public string CenDescription { get; set; }

        public string SiteId { get; set; }

        public string SiteDescription { get; set; }

        public string ClientId { get; set; }

        /// <summary>
        /// PDPCancelled, IsActive, IsPaymentCard and AllowBankCharges are plain bools that read
        /// false when unset. IsAps and CenDefault can also be null.
        /// </summary>
        public bool PDPCancelled { get; set; }

        public string CoyId { get; set; }

        public string ShortCode { get; set; }

        public bool IsActive { get; set; }

        public bool? IsAps { get; set; }

        public string Comments { get; set; }

        public string AccountingCompanyName { get; set; }

        public int? SequenceNumber { get; set; }

        public bool? CenDefault { get; set; }

        /// <summary>
        /// BankFiles is null until assigned.
        /// </summary>
        public List<PayrollBankTemplate> BankFiles { get; set; }

        public bool IsPaymentCard { get; set; }
        
        public string BnkId { get; set; }
        
        public string BnkName { get; set; }

        public string LegalEntityCompanyName { get; set; }
        
        public string LegalEntityCompanyId { get; set; }

        public bool AllowBankCharges { get; set; }
    }
}
