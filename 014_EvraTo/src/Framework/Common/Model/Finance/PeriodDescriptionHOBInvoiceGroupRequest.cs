/*
 * Pairs a list of GcmIds with one period description and an IsDelete flag.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PeriodDescriptionHOBInvoiceGroupRequest
    {
        public List<string> GcmIds { get; set; }
        public string PeriodDescription { get; set; }
        public bool IsDelete { get; set; }
    }
}
