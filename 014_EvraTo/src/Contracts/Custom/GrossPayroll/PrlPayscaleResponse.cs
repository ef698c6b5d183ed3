/*
 * Holds one payscale row: ids, a column number stored as a string, and a formula. The flags,
 * attribute and value are wrapped in Nullable<T>.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PrlPayscaleResponse
    {
        public string PswId { get; set; }
        public string ColNo { get; set; }
        public string PsnId { get; set; }
        public Nullable<bool> IsDeduction { get; set; }
        public Nullable<bool> IsCalculatedPay { get; set; }
        public string Formula { get; set; }
        public Nullable<int> PayAttribute { get; set; }
        public Nullable<decimal> Value { get; set; }
    }
}
