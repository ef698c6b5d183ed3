/*
 * Search criteria with single and list forms of company and account filters; every property is
 * nullable, so any of them may be left out.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class AcccompanyAuxSearch
    {
        public string? CoyId { get; set; }
        public string? AccountCode { get; set; }
        public string? AccountDescription { get; set; }
        public List<string>? MultipleAccountCodes { get; set; }
        public List<string>? CoyIds { get; set; }
    }
}
