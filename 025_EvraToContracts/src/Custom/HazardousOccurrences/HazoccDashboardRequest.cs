/*
 * Request for the hazardous occurrences dashboard. It scopes results by a user menu item, a date
 * range, a menu type, a fleet or vessel id, and a list of vessel ratings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Common;
namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class HazoccDashboardRequest
    {
        [DataMember]
        public UserMenuItem Item { get; set; }

        /// <summary>
        /// StartDate and EndDate are non-nullable, so an unset bound arrives as DateTime.MinValue,
        /// not null.
        /// </summary>
        [DataMember]
        public DateTime StartDate { get; set; }

        [DataMember]
        public DateTime EndDate { get; set; }
        [DataMember]
        public string MenuType { get; set; }
        [DataMember]
        public string FleetId { get; set; }
        [DataMember]
        public string VesselId { get; set; }

        [DataMember]
        public List<string> VesselRatings { get; set; }

    }
}
