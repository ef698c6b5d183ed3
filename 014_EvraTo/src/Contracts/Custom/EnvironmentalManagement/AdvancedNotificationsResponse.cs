/*
 * One summary row per notification, with port, location, arrival and created dates, certifier
 * names and rank, an IsDeleted flag and a Status enum.
 */
using System;

using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class AdvancedNotificationsResponse
    {
        public string EnnId { get; set; }
                
        public string Port { get; set; }
               
        public string Location { get; set; }
       
        /// <summary>
        /// Non-nullable, so an unset value serializes as DateTime.MinValue, not null.
        /// </summary>
        public DateTime ArrivalDate { get; set; }
        
        public string CertififerFirstName { get; set; }
        
        public string CertifierLastName { get; set; }

        public bool IsDeleted { get; set; }

        public int? NotificationDays { get; set; }

        /// <summary>
        /// StringEnumConverter makes Json.NET emit the enum name, so renaming an
        /// EnvironmentalStatus member changes the wire value clients see.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public EnvironmentalStatus Status { get; set; }

        public string InitiatorRole { get; set; }

        public DateTime CreatedDate { get; set; }

        public string CertifiedByRankDescription { get; set; }
    }
}
