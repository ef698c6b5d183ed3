/*
 * Request applying the ExcludeFromPayroll flag to a list of service IDs; ServiceIds starts as an
 * empty list.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    public class ExcludeServiceFromPayrollRequest
    {
        public List<string> ServiceIds { get; set; } = [];
        public bool ExcludeFromPayroll { get; set; }
    }
}
