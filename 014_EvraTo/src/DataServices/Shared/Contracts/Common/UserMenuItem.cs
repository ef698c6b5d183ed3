using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// One node of the user's side menu (office, fleet, vessel ...). OtherIdentifiers carries
    /// extra keys such as "CoyId" for the node.
    /// </summary>
    public class UserMenuItem
    {
        public string Identifier { get; set; }
        public string DisplayText { get; set; }
        public UserMenuItemType UserMenuItemType { get; set; }
        public bool HasChildren { get; set; }
        public List<UserMenuItem> Children { get; set; }
        public Dictionary<string, object> OtherIdentifiers { get; set; }
        public bool IsVesForwardPlanningApplicable { get; set; }
        public bool IsVesselWithPostFixture { get; set; }
        public bool IsOptimiserEnabled { get; set; }
        public string VesselGenType { get; set; }

        /// <summary>
        /// A fresh item that names the drills and campaigns: sent where only the vessels of drills
        /// and campaigns are to be counted.
        /// </summary>
        public static UserMenuItem DrillAndCampaign => new UserMenuItem { Identifier = "DrillAndCampaign", DisplayText = "Drill And Campaign" };
    }
}
