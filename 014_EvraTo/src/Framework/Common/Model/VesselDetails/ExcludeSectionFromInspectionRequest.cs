/*
 * Vessel ID plus a list of InspectionComponentMapping entries naming what to exclude from
 * inspection; the list is null unless set.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.InspectionComponent;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class ExcludeSectionFromInspectionRequest
    {
        public string VesselId { get; set; }
        public List<InspectionComponentMapping> Request { get; set; }

    }
}
