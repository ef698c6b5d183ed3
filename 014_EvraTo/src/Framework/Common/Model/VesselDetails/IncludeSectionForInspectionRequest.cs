/*
 * Pairs a VesselId with a list of InspectionComponentMapping items in Request; the list is null
 * until assigned.
 */
using System.Collections.Generic;

using EvraTo.Contracts.Custom.InspectionComponent;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class IncludeSectionForInspectionRequest
    {
        public string VesselId { get; set; }
        public List<InspectionComponentMapping> Request { get; set; }
    }
}
