/*
 * Extends the Telerik scheduling Resource with plain auto-properties that describe a berth row:
 * vessel identity, berth type, rank, assigned crew and display flags. These properties raise no
 * change notification themselves, so a value changed after binding does not refresh the view.
 */
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    using Resource = Telerik.Windows.Controls.Resource;
    /// <summary>
    /// Inside this namespace a bare Resource would resolve to the EvraTo.Framework.Resource
    /// namespace, so the alias points the base class at Telerik's type.
    /// </summary>
    public class VesselResource : Resource
    {
        public bool IsFirstBerthFromGroup { get; set; }
        public string BerthTypeShortCode { get; set; }
        public string BerthTypeDescription { get; set; }
        public bool IsSafeManning { get; set; } = false;
        public bool IsApplyAlternateBackgroundColor { get; set; } = false;
        public string VesselId { get; set; }
        public string VesselSerialNumber { get; set; }
        public string VesselName { get; set; }
        public string VesselType { get; set; }
        public string ImoNumber { get; set; }
        public string VesselFlag { get; set; }
        public string VesselFlagDesc { get; set; }
        public string RankName { get; set; }
        public string RankId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewLastName { get; set; }
        public string Nationality { get; set; }
        public string BerthSerialNumber { get; set; }
        public string RankDepartmentId { get; set; }
        public bool IsBerthExpired { get; set; }
        public string CrewRequirementId { get; set; }
        public bool HasNotRequiredReliver { get; set; } = false;

        public string RankShortCode { get; set; }
        public string PlanningCell { get; set; }
        public bool HasVesselPermission { get; set; }
    }
}
