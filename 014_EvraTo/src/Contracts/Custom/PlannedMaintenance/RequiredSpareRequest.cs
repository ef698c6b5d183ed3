/*
 * Pairs a SearchPartResponse list with a vessel id and the PstId, PtrId and DwoId strings; the
 * list starts null.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RequiredSpareRequest
    {
        public List<SearchPartResponse> SpareParts { get; set; }
        public string VesselId { get; set; }
        public string PstId { get; set; }
        public string PtrId { get; set; }
        public string DwoId { get; set; }

    }
}
