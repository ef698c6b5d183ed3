/*
 * Two plain classes for ExchangeRevel validation. One is a per-company result with a failure flag
 * and what it validates on. The other is a detail record holding the company's last revel date,
 * financial-year settings and control account codes.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// Neither class carries [DataContract], so the DataContractSerializer treats them as plain
    /// types: the [DataMember] marks have no effect, and every public read/write property is
    /// serialized.
    /// </summary>
    public class ExchangeRevelValidation
    { 
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public string ValidatesOn { get; set; }
        /// <summary>
        /// IsNotValid is a negated flag that defaults to false, so a fresh instance reads as
        /// passing.
        /// </summary>
        [DataMember]
        public bool IsNotValid { get; set; }
    }

    public class ExchangeRevelValidationDetail
    {
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public DateTime? LastRevelDate { get; set; }
        [DataMember]
        public string ChhId { get; set; }
        [DataMember]
        public DateTime? COYFinYearStart { get; set; }
        [DataMember]
        public string COYCurr { get; set; }
        [DataMember]
        public DateTime? COYGeneralLedgerCutoffDate { get; set; }
        [DataMember]
        public DateTime? COYFinYearEnd { get; set; }
        /// <summary>
        /// The period length is a plain int paired with the unit string below; it defaults to 0 and
        /// no range is checked.
        /// </summary>
        [DataMember]
        public int COYFinYearPeriodLength { get; set; }
        [DataMember]
        public string COYFinYearPeriodUnit { get; set; }
        [DataMember]
        public string CHHAccExchDiff { get; set; }
        [DataMember]
        public string CHHAccCreditors { get; set; }
        [DataMember]
        public string CHHAccGroupCRControl { get; set; }
        [DataMember]
        public string ChhAccDebtorControl { get; set; }
        [DataMember]
        public string CHHAccGroupDRControl { get; set; }
    }
}
