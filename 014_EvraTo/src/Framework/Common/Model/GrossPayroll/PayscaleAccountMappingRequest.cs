/*
 * Request pairing a CliId with a list of PsnCodes.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PayscaleAccountMappingRequest
    {
        public string CliId { get; set; }
        public List<string> PsnCodes { get; set; }
    }
}
