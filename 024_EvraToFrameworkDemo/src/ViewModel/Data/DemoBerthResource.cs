/*
 * A Telerik schedule resource that carries berth, vessel, rank and crew details for one resource
 * row. All members are plain settable properties that hold values for the schedule's resource
 * templates to bind to.
 */
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Demo.ViewModel.Data
{
    /// <summary>
    /// Each property is a plain auto-property whose setter raises no change notification of its
    /// own, so values are expected to be filled in before the resource is handed to the schedule
    /// view.
    /// </summary>
    public class DemoBerthResource : Telerik.Windows.Controls.Resource
    {
        public string BerthTypeShortCode { get; set; }

        public string BerthTypeDescription { get; set; }

        public bool IsSafeManning { get; set; }

        public bool IsApplyAlternateBackgroundColor { get; set; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public bool IsFirstGroup { get; set; }

        public string RankName { get; set; }

        public string RankId { get; set; }

        public string CrewFirstName { get; set; }

        public string CrewLastName { get; set; }

        public string Nationality { get; set; }

        public string BerthSerialNumber { get; set; }

        public string RankDepartmentId { get; set; }

        public bool IsBerthExpired { get; set; }

        public string CrewRequirementId { get; set; }

        public bool HasNotRequiredReliver { get; set; }

        public bool IsFirstBerthFromGroup { get; set; }

        public string VesselType { get; set; }
        public string ImoNumber { get; set; }

        public string VesselFlag { get; set; }

        public string VesselFlagDesc { get; set; }

        public string RankShortCode { get; set; }

        public string PlanningCell { get; set; }

        public bool IsUserHavePlanningCellAccess { get; set; }
    }
}
