/*
 * Lists the PswIds whose payscale items are requested.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PayrollPayscaleItemsRequest
    {
        public List<string> PswIds { get; set; }
    }
}
