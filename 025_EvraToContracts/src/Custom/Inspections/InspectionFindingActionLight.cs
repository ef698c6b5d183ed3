/*
 * Plain property bag for one finding action: an id, an optional date, details, who updated it and
 * a cleared flag. InspectionFindingLightPreview lists these in Actions.
 */
using System;

namespace EvraTo.Contracts.Custom.Inspections
{
    public class InspectionFindingActionLight
    {
        public string ActionId { get; set; }
        public DateTime? ActionDate { get; set; }
        public string ActionDetails { get; set; }
        public string UpdatedBy { get; set; }
        public bool IsCleared { get; set; }
    }
}
