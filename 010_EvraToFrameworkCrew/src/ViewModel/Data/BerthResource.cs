using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    using Resource = Telerik.Windows.Controls.Resource;
    /// <summary>
    /// One row of the Telerik scheduling view, carrying vessel, berth, rank and crew details for a
    /// single berth. These are plain auto-properties that raise no change notification, so values
    /// set after binding will not refresh the view.
    /// </summary>
    public class BerthResource : Resource
    {
        /// <summary>
        /// Gets or sets the berth type's short code.
        /// </summary>
        public string BerthTypeShortCode { get; set; }
        /// <summary>
        /// Gets or sets the description of the berth type.
        /// </summary>
        public string BerthTypeDescription { get; set; }
        /// <summary>
        /// Gets or sets the boolean value whether the berth is safe manning.
        /// </summary>
        public bool IsSafeManning { get; set; }
        /// <summary>
        /// Gets or sets a boolean whether to apply alternate background color in the time header
        /// </summary>
        public bool IsApplyAlternateBackgroundColor { get; set; }
        /// <summary>
        /// Gets or sets the current vessel's Id
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Gets or sets the current vessel's name
        /// </summary>
        public string VesselName { get; set; }
        /// <summary>
        /// Gets or sets whether this is the first group
        /// </summary>
        public bool IsFirstGroup { get; set; }
        /// <summary>
        /// Gets or sets the current berth's rank name
        /// </summary>
        public string RankName { get; set; }
        /// <summary>
        /// Gets or sets the current berth's rank id
        /// </summary>
        public string RankId { get; set; }
        /// <summary>
        /// Gets or sets the current berth's crew first name
        /// </summary>
        public string CrewFirstName { get; set; }
        /// <summary>
        /// Gets or sets the current berth's crew last name
        /// </summary>
        public string CrewLastName { get; set; }
        /// <summary>
        /// Gets or sets the current berth's nationality
        /// </summary>
        public string Nationality { get; set; }
        /// <summary>
        /// Gets or sets the current berth's serial number
        /// </summary>
        public string BerthSerialNumber { get; set; }
        /// <summary>
        /// Gets or sets the current berth's department id
        /// </summary>
        public string RankDepartmentId { get; set; }
        /// <summary>
        /// Gets or sets whether the berth has expired by checking against the crew's expected sign off time
        /// </summary>
        public bool IsBerthExpired { get; set; }
        /// <summary>
        /// Gets or sets the current berth's crew requirement Id
        /// </summary>
        public string CrewRequirementId { get; set; }
        /// <summary>
        /// Gets or sets a boolean value whether the crew requirement has not required reliver
        /// </summary>
        public bool HasNotRequiredReliver { get; set; }
        /// <summary>
        /// Gets or sets a boolean value whether it's the first berth from the group
        /// </summary>
        public bool IsFirstBerthFromGroup { get; set; }
        /// <summary>
        /// Gets or sets the vessel's type
        /// </summary>
        public string VesselType { get; set; }
        /// <summary>
        /// Gets or sets the vessel's IMO Number
        /// </summary>
        public string ImoNumber { get; set; }
        /// <summary>
        /// Gets or sets the vessel's flag
        /// </summary>
        public string VesselFlag { get; set; }
        /// <summary>
        /// Gets or sets the vessel's flag description
        /// </summary>
        public string VesselFlagDesc { get; set; }
        /// <summary>
        /// Gets or sets the rank's short code
        /// </summary>
        public string RankShortCode { get; set; }
        /// <summary>
        /// Gets or sets the vessel's planning cell
        /// </summary>
        public string PlanningCell { get; set; }
        /// <summary>
        /// Gets or sets whether the user have access to this resource
        /// </summary>
        public bool IsUserHavePlanningCellAccess { get; set; }   
    }
}
