/*
 * Lists the PhaIds whose payscale headers are requested.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PayrollPayscaleHeaderRequest
    {
        public List<string> PhaIds { get; set; }
    }
}
