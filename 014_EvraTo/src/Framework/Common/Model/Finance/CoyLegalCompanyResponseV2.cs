/*
 * Response mapping one coyId to its list of cmpIds.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class CoyLegalCompanyResponseV2
    {
        public string coyId { get; set; }
        public List<string> cmpIds { get; set; }
    }
}
