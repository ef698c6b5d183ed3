/*
 * Data contract describing a defect work order linked to a purchase, with its identifying numbers,
 * category, site type, priority, due date and vessel.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class LinkedDefectDetailsResponse
    {
        [DataMember]
        public string DefectWorkNumber { get; set; }
        [DataMember]
        public string DamageFormNumber { get; set; }
        [DataMember]
        public string Category { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string SiteType { get; set; }
        [DataMember]
        public string Priority { get; set; }
        [DataMember]
        public string DefectWorkOrderId { get; set; }
        /// <summary>
        /// Nullable, so a defect without a due date serializes as null rather than as a default
        /// DateTime.
        /// </summary>
        [DataMember]
        public DateTime? CurrentDueDate { get; set; }
        [DataMember]
        public string VesselId { get; set; }
        [DataMember]
        public string VesselName { get; set; }
    }

}
