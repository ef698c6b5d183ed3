/*
 * Groups a list of FundReqNOIDetails with an EttId, both exposed as public fields rather than
 * properties.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class NOIItemsDetails
    {
        public List<FundReqNOIDetails>? NOIItems;
        public string? EttId;
    }
}
