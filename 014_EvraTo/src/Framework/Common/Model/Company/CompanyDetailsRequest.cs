/*
 * Asks for the details of the companies listed in CompanyIDs, with an optional flag to include
 * deleted ones.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Company
{
    public class CompanyDetailsRequest
    {
        public List<string> CompanyIDs { get; set; }
        public bool? IncludeDeleted { get; set; }
    }
}
