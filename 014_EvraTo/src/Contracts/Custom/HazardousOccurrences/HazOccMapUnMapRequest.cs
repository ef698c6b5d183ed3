/*
 * Data contract naming a defect, a hazardous occurrence and a vessel, plus a flag for mapping or
 * unmapping them.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class HazOccMapUnMapRequest
    {
        [DataMember]
        public string DefectId { get; set; }
        [DataMember]
        public string HazOccId { get; set; }
        /// <summary>
        /// A non-nullable bool, so it arrives as false when absent from the payload.
        /// </summary>
        [DataMember]
        public bool IsMapped { get; set; }
        [DataMember]
        public string VesselId { get; set; }
    }
}
