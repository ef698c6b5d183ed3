/*
 * Lookup input for parent account details: ChhId, CoyId, an account description and a non-nullable
 * DateTo.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ParentAccountDetailsRequest
    {
        public string ChhId { get; set; }
        public string CoyId { get; set; }
        public string AccountDesc { get; set; }
        public DateTime DateTo { get; set; }
    }
}
