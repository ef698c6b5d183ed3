/*
 * Request carrying a list of NatIds to look up together.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class NationalityReq
    {
        public List<string> NatIds { get; set; }
    }
}
