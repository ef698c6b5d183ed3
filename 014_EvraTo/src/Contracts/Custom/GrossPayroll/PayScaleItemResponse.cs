/*
 * Defines one pay scale item: id, code, names for display, pay slip and accounting, Type and
 * Formula text, PayAttribute, and three nullable flags where null stays distinct from false.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayScaleItemResponse
    {
        public string PayScaleId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string PaySlipName { get; set; }
        public string AccountingName { get; set; }
        public bool? IsCalculatedPay { get; set; }
        public bool? IsRateMultiplier { get; set; }
        public bool? IsDeduction { get; set; }
        public string Type { get; set; }
        public string Formula { get; set; }
        public int PayAttribute { get; set; }
    }
}
