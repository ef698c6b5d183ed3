/*
 * Wraps a list of VesselMemoRequest items so that one call can ask for several memo summaries.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetVesselMemoSummaryRequest
    {
        public List<VesselMemoRequest> MemoRequest { get; set; }
    }
}
