/*
 * Vessel ID, a list of defect work order statuses and a day window; InLastDays is 0 when unset.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetDefectIncludedInDamageFormRequest
    {
        public string VesselId { get; set; }
        public List<string> DefectWorkOrderStatuses { get; set; }
        public int InLastDays { get; set; }
    }
}
