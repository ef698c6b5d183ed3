/*
 * Filter for searching incidents that extends BaseFilter. It adds lists of vessel, type, status,
 * severity and incident ids, a date range, a deleted flag, a ship reference and an optional
 * landing page status.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class IncidentFilter : BaseFilter
    {

        [DataMember]
        public List<string> VesselIds { get; set; }

        [DataMember]
        public List<string> IncidentTypes { get; set; }

        [DataMember]
        public List<string> IncidentStatus { get; set; }

        [DataMember]
        public DateTime StartDateTime { get; set; }

        [DataMember]
        public DateTime EndDateTime { get; set; }
        [DataMember]
        public UserMenuItem UserMenuItem { get; set; }

        [DataMember]
        public bool IncidentDeleted { get; set; }
        [DataMember]
        public List<string> IncidentIds { get; set; }
        [DataMember]
        public string ShipRefno { get; set; }
        /// <summary>
        /// Nullable enum, so null means no landing page status was chosen.
        /// </summary>
        [DataMember]
        public HazOccLandingPageStatus? LandingPageStatus { get; set; }

        [DataMember]
        public List<string> IncidentSeverity { get; set; }
        /// <summary>
        /// Creates UserMenuItem so a newly built filter never has it null. DataContractSerializer
        /// does not run this constructor when deserializing, so a received filter can still carry
        /// null there.
        /// </summary>
        public IncidentFilter() {
            UserMenuItem = new UserMenuItem();
        }

    }

}
