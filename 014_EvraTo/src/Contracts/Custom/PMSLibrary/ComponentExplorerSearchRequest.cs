using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class ComponentExplorerSearchRequest
    {
        /// <summary>
        /// Every filter is optional; an omitted string stays null.
        /// </summary>
        public string TopSystemAreaId { get; set; }
        public string SystemAreaId { get; set; }
        public string PtrId { get; set; }
        public string ComponentName { get; set; }
        public string MakerId { get; set; }
        public string ModelId { get; set; }
        public string DesignerId { get; set; }
        /// <summary>
        /// Nullable: null leaves criticality unset, distinct from false.
        /// </summary>
        public bool? Criticality { get; set; }
        public string Identifier { get; set; }
        public string MenuType { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// A single FleetId sits beside the FleetIds list; this class does not relate the two.
        /// </summary>
        public string FleetId { get; set; }  

        /// <summary>
        /// This array holds all FleetIds associated with logged in user
        /// </summary>
        public List<string> FleetIds { get; set; }

        /// <summary>
        /// This array holds all sitIds, generic component
        /// </summary>
        public List<string> SitIds { get; set; }

        /// <summary>
        /// This array holds all dclIds, generic component
        /// </summary>
        public List<string> DclIds { get; set; }

        /// <summary>
        /// Flag to identify whether to search child systemArea
        /// </summary>
        public bool IncludeChildSystemArea { get; set; }

        /// <summary>
        /// Flag to identify whether to search with child components
        /// </summary>
        public bool IncludeChildComponents { get; set; }
    }
}
