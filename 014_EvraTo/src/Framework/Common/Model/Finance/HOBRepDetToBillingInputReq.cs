/*
 * Request carrying Hvs_Ids to process, with IsRecalculate explicitly defaulting to false.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class HOBRepDetToBillingInputReq
    {
        public List<string> Hvs_Ids { get; set; }

        public bool IsRecalculate { get; set; } = false;
    }
}
