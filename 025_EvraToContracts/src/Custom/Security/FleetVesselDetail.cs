/*
 * Links one vessel management record to a fleet; IsDeleted flags the link as deleted while keeping
 * it in the list.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Security
{
    [DataContract]
    public class FleetVesselDetail
    {
        [DataMember]
        public string FleetVesselId { get; set; }
        [DataMember]
        public string VesselManagementId { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
    }
}
