/*
 * Describes a pay scale item with its naming, formula and display settings, plus a list of
 * transaction type mappings. Every member is an auto-property with no validation or derived
 * values.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.CrewOnBoard;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayScaleItemDetail
    {
        public string PsnId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string PaySlipName { get; set; }
        public string AccountingName { get; set; }
        public string OutputCode { get; set; }
        /// <summary>
        /// The many bool? flags default to null rather than false when unset, so readers must treat
        /// null as a third state. The plain bool members default to false.
        /// </summary>
        public bool? IsCalculatedPayment { get; set; }
        public bool? IsRateMultiplier { get; set; }
        public bool? IsAccumulator { get; set; }
        public bool? IsActive { get; set; }
        public bool IsRequiredForLetter { get; set; }

        public string Formulae { get; set; }
        public bool? IsFormulaeLock { get; set; }
        /// <summary>
        /// DecimalPoints and FieldSize are nullable ints, and nothing here checks their range.
        /// </summary>
        public int? DecimalPoints { get; set; }
        public int? FieldSize { get; set; }
        public bool IsDate { get; set; }
        public string PayAttributeType { get; set; }
        public bool IsStatic { get; set; }
        public bool IsTimeAttribute { get; set; }
        public bool? IsMutiTransAllow { get; set; }
        public int? AvailableAttributes { get; set; }
        public bool? IsDeduction { get; set; }
        public bool? IsConfigurableAtClient { get; set; }
        /// <summary>
        /// Null until assigned, so callers adding entries must create the list first.
        /// </summary>
        public List<OBAccountTransactionMapping> TransactionTypes { get; set; }
        public bool? IsApplicableForTimeSheet { get; set; }
        public string PsnColId { get; set; }
        public bool SeniorityPay { get; set; }
        public bool IsNotInPayScaleTotal { get; set; }
    }
}
