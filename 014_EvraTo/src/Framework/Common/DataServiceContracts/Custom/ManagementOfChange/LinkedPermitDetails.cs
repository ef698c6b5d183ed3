/*
 * Groups the permits linked to one source record, holding task permits and electronic permit
 * details in two separate lists that stay null unless set.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Model.Marine.VesselEPermit;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.ManagementOfChange
{
    public class LinkedPermitDetails
    {
        public string SourceId { get; set; }

        public List<MOCTaskPermit> Permits { get; set; }

        public List<LinkedEPermitDetailResponse> EPermits { get; set; }
    }
}
