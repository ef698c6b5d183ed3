/*
 * Defines a request for several components by id on one vessel, with an optional marketplace-icon
 * flag, and the per-component response with maker, design, serial number, warranty, position and
 * criticality.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ComponentDetailReq
    {
        /// <summary>
        /// A list of ids, null unless supplied; the response has one ComponentId per row.
        /// </summary>
        public List<string> ComponentIds { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// Nullable request flag that matches IsMarketPlaceActive in the response.
        /// </summary>
        public bool? ShowMarketPlaceIcon { get; set; }
    }
    public class ComponentDetailResponse
    {
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string ComponentType { get; set; }
        public string SerialNumber { get; set; }
        public string MakerId { get; set; }
        public string Maker { get; set; }
        public string DesignType { get; set; }
        public bool? IsCriticalComponent { get; set; }
        public string ComponentNotes { get; set; }
        /// <summary>
        /// Nullable, so a component without a warranty end date reads null.
        /// </summary>
        public DateTime? WarrantyEndDate { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string Position { get; set; }
        public bool? IsMarketPlaceActive { get; set; }
    }
}
