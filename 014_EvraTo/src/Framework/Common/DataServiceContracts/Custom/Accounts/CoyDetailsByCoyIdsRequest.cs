/*
 * Request carrying a list of company IDs; CoyIds starts null despite default!.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class CoyDetailsByCoyIdsRequest
    {
        public List<string> CoyIds { get; set; } = default!;
    }
}
