/*
 * Describes one daily order: its date range, ordered speed and RPM, a description and reason, the
 * ids VesId, PosId, VodId, SpaId and VoyId, a deleted flag and its creator. It also nests the
 * per-fuel consumption lines in FuelConsumptionDetails.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    [DataContract]
    public class VoyageDailyOrderDetailsResponse
    {   
        /// <summary>
        /// Both dates are nullable, and nothing here checks that EndDate is not before StartDate.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }
        [DataMember]
        public DateTime? EndDate { get; set; }
        [DataMember]
        public decimal? OrderedSpeed { get; set; }
        [DataMember]
        public decimal? OrderedRPM { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string PlkIdReason { get; set; }
        [DataMember]
        public string ReasonDescription { get; set; }
        [DataMember]
        public string VesId { get; set; }
        [DataMember]
        public string PosId { get; set; }
        [DataMember]
        public string VodId { get; set; }
        [DataMember]
        public string SpaId { get; set; }
        [DataMember]
        public string VoyId { get; set; }
        [DataMember]
        public string PLKIdType { get; set; }
        [DataMember]
        public bool VodDeleted { get; set; }
        /// <summary>
        /// The list has no initializer, so it is null until set. Iterating it without a null check
        /// throws NullReferenceException.
        /// </summary>
        [DataMember]
        public List<VoyageDailyOrderFuelConsResponse> FuelConsumptionDetails { get; set; }
        [DataMember]
        public string CreatedBy { get; set; }
    }
}
