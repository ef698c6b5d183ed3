/*
 * Lists the ExmIds to remove in one request. The list is null until assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class RemoveVesselUnderExtractRequest
    {
        public List<string> ExmIds { get; set; } // Extract Identifier List
    }
}
