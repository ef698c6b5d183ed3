using System;

namespace EvraTo.Framework.Common.Model.Marine.PMSSpares
{
    /// <summary>
    /// Extra settings for one inventory item. Null bools are left unanswered.
    /// </summary>
    public class SaveVesInventoryExtraInfoRequest
    {
        /// <summary>
        /// Vessel Inventory Id of the spare
        /// </summary>
        public string VivId { get; set; }
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesId { get; set; }
        /// <summary>
        /// Selected Grade Id
        /// </summary>
        public string GrdId { get; set; }
        /// <summary>
        /// Selected Main Item Type/Main Item category
        /// </summary>
        public string MlaIdType { get; set; }
        /// <summary>
        /// Are the selected spare rented
        /// </summary>
        public bool? IsRented { get; set; }
        /// <summary>
        /// Selected spare is applicable for serial number
        /// </summary>
        public bool? IsApplicableForSerialNo { get; set; }
    }
}
