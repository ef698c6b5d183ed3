/*
 * Asks for the companies mapped to one port, together with a list of company types.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Port
{
    public class CompanyPortMapRequest
    {
        public string PortId { get; set; }
        public List<string> CompTypeList { get; set; }

    }
}
