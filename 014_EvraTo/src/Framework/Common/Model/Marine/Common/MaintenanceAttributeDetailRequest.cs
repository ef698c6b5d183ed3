/*
 * Request carrying a list of lookup codes plus one extra string, Param1.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class MaintenanceAttributeDetailRequest
    {
        public List<string> LookupCodes { get; set; }
        public string Param1 { get; set; }
    }
}
