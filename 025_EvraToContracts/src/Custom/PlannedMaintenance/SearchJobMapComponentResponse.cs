/*
 * Holds one component's identity, maker and type details, counter flags, service and warranty
 * dates, and landing information as a data contract; every property is a [DataMember] named after
 * the property.
 */
using System;
using System.Web.Script.Serialization;
using System.Runtime.Serialization;
using Newtonsoft.Json;


namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class SearchJobMapComponentResponse
    {
        [DataMember]
        public string ComponentId { get; set; }
        [DataMember]
        public string ComponentName { get; set; }
        [DataMember]
        public string Position { get; set; }
        [DataMember]
        public string ClassId { get; set; }
        [DataMember]
        public string ComponentType { get; set; }
        [DataMember]
        public string Maker { get; set; }
        /// <summary>
        /// Typed as a nullable byte rather than a bool, so it serializes as a number and callers
        /// compare it against numeric values.
        /// </summary>
        [DataMember]
        public byte? IsCritical { get; set; }

        /// <summary>
        /// RunningHourCounter, RevolutionCounter and EventCounter are separate nullable flags, and
        /// this type does not make them mutually exclusive.
        /// </summary>
        [DataMember]
        public bool? RunningHourCounter { get; set; }

        [DataMember]
        public bool? RevolutionCounter { get; set; }

        [DataMember]
        public bool? EventCounter { get; set; }

        [DataMember]
        public string SystemAreaId { get; set; }
        [DataMember]
        public string SystemAreaName { get; set; }
        [DataMember]
        public string Designer { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public DateTime? LastServiceDate { get; set; }
        [DataMember]
        public string DepartmentId { get; set; }
        [DataMember]
        public string ParentComponentId { get; set; }
        /// <summary>
        /// Non-nullable, so an absent value deserializes as false.
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public DateTime? WarrantyDate { get; set; }
        /// <summary>
        /// The landing members from here on are nullable or strings, so a component that was never
        /// landed can leave all of them null.
        /// </summary>
        [DataMember]
        public bool? IsAddedToLandingBasket { get; set; }

        [DataMember]
        public bool? IsLanded { get; set; }
        [DataMember]
        public string LfdId { get; set; }

        [DataMember]
        public string LandingFormNumber { get; set; }
        [DataMember]
        public string LandingPortName { get; set; }
        [DataMember]
        public string LandingCountryName { get; set; }
        [DataMember]
        public DateTime? LandingDate { get; set; }
        [DataMember]
        public bool? IsMarketPlace { get; set; }
    }
}
