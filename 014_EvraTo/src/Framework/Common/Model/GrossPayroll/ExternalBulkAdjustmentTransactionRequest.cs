/*
 * Request carrying a PayId and a System.Data DataTable of rows.
 */
using System.Data;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class ExternalBulkAdjustmentTransactionRequest
    {
        public string PayId { get; set; }
        public DataTable DataTable { get; set; }
    }
}
