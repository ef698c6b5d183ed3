/*
 * One user's assignment to a fleet, with the fleet's office, department and user, and the fleet's
 * vessels as FleetVesselDetail entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Security
{
    [DataContract]
    public class UserFleetDetail
    {
        [DataMember]
        public string UserFleetIdentifier { get; set; }
        [DataMember]
        public string FleetIdentifier { get; set; }
        [DataMember]
        public string FleetName { get; set; }
        [DataMember]
        public string OfficeName { get; set; }
        [DataMember]
        public string OfficeId { get; set; }
        [DataMember]
        public string DepartmentId { get; set; }
        [DataMember]
        public string DepartmentName { get; set; }
        [DataMember]
        public string UserId { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public bool IsActive { get; set; }
        /// <summary>
        /// Nullable, so a fleet with no type set serializes as null rather than as the enum's
        /// default value.
        /// </summary>
        [DataMember]
        public FleetType? FleetType { get; set; }
        /// <summary>
        /// IsDeleted exists both here and on each vessel entry, so a fleet link and a vessel link
        /// can be flagged independently.
        /// </summary>
        [DataMember]
        public List<FleetVesselDetail> FleetVesselDetails { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
    }
}
