/*
 * VesselId with StartDate and EndDate; nothing here checks that StartDate precedes EndDate.
 */
using System;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVesPosListRangePagedRequest
    {
        public string VesselId { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
