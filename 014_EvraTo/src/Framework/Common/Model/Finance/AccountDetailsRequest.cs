/*
 * Request selecting accounts under one CHH_ID by lists of AccountIds and CHD_IDs.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccountDetailsRequest
    {
        public string CHH_ID { get; set; }
        public List<string> AccountIds { get; set; }
        public List<string> CHD_IDs { get; set; }
    }
}
