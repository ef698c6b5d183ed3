/*
 * Carries one sea-condition value for a trial load point; TscId is the only required member, and
 * each string is capped at 12 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.VesselPerformanceTrialTypes.VesselPerformanceTrialLoadPointDetailTypes
{
    [Serializable]
    [DataContract]
    public class VesselPerformanceTrialSeaConditionDetail
    {

        /// <summary>
        /// Order values differ from declaration order, so the serialized sequence is LpdId,
        /// TalIdSeaConditionLookup, TalIdSeaConditionName, Deleted, TscId, SeaConditionValue.
        /// </summary>
        [DataMember(Name = "Deleted", Order = 4)]
        public Nullable<bool> Deleted { get; set; }


        [StringLength(12)]
        [DataMember(Name = "LpdId", Order = 1)]
        public string LpdId { get; set; }


        /// <summary>
        /// SeaConditionValue is a nullable decimal, so an absent value stays null.
        /// </summary>
        [DataMember(Name = "SeaConditionValue", Order = 6)]
        public Nullable<decimal> SeaConditionValue { get; set; }


        [StringLength(12)]
        [DataMember(Name = "TalIdSeaConditionLookup", Order = 2)]
        public string TalIdSeaConditionLookup { get; set; }


        [StringLength(12)]
        [DataMember(Name = "TalIdSeaConditionName", Order = 3)]
        public string TalIdSeaConditionName { get; set; }


        [StringLength(12)]
        [Required]
        [DataMember(Name = "TscId", Order = 5)]
        public string TscId { get; set; }

        #region Construction

        public VesselPerformanceTrialSeaConditionDetail()
        { }

        #endregion
    }
}
