/*
 * Component search filters for job mapping. They share most fields with SearchComponentsRequest,
 * lack its model, alternative, category, condition and code filters, and add ShowMarketPlaceIcon.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class SearchJobMapComponentRequest
    {
        public string VesselId { get; set; }

        public string TopSystemAreaId { get; set; }

        public string SyatemAreaId { get; set; }

        public string ComponentId { get; set; }

        public string ComponentName { get; set; }

        public bool IsFullTextSearch { get; set; }

        /// <summary>
        /// An int flag as in SearchComponentsRequest, reading 0 by default. The same holds for
        /// IsAssigned and OnlyWithClassCode.
        /// </summary>
        public int IsCritical { get; set; }

        public string ClassCode { get; set; }

        public bool IsFullTextSearchForClassCode { get; set; }

        public string DesignerId { get; set; }

        public string MakerId { get; set; }
        
        public int IsAssigned { get; set; }

        public int OnlyWithClassCode { get; set; }

        public List<string> ComponentLandingStatusIds { get; set; }
        
        public string ModuleId { get; set; }

        /// <summary>
        /// Nullable, unlike the other flags, so it can be left unset instead of reading false.
        /// </summary>
        public bool? ShowMarketPlaceIcon { get; set; }
    }
}
