/*
 * Request for charge-bearer indicators for one coyId and a list of cmpIds.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntChargeIndicatorDetailsByCoyAndCmpIdRequest
    {
        public string coyId { get; set; }
        public List<string> cmpIds { get; set; }
    }
}
