/*
 * Groups one load point of a performance trial with its engine parameter, sea condition and
 * cylinder records, each held as a list of a type from the nested namespace. Only LpdId is
 * required; the other scalars are optional and serialize as null when unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using EvraTo.Contracts.DtoClasses.VesselPerformanceTrialTypes.VesselPerformanceTrialLoadPointDetailTypes;

namespace EvraTo.Contracts.DtoClasses.VesselPerformanceTrialTypes
{
    [Serializable]
    [DataContract]
    public class VesselPerformanceTrialLoadPointDetail
    {

        [DataMember(Name = "Deleted", Order = 1)]
        public Nullable<bool> Deleted { get; set; }


        [StringLength(12)]
        [Required]
        [DataMember(Name = "LpdId", Order = 2)]
        public string LpdId { get; set; }


        /// <summary>
        /// LoadNumber, RunNo and LoadPercentage are nullable ints with no range attribute, so any
        /// int value passes validation.
        /// </summary>
        [DataMember(Name = "LoadNumber", Order = 3)]
        public Nullable<int> LoadNumber { get; set; }


        [DataMember(Name = "RunNo", Order = 4)]
        public Nullable<int> RunNo { get; set; }


        [DataMember(Name = "LoadPercentage", Order = 5)]
        public Nullable<int> LoadPercentage { get; set; }


        [StringLength(12)]
        [DataMember(Name = "VptId", Order = 6)]
        public string VptId { get; set; }


        /// <summary>
        /// None of the three lists is created by the constructor, so each is null unless filled,
        /// and code walking them must check for null first.
        /// </summary>
        [DataMember(Name = "VesselPerformanceTrialEngineParameterDetails", Order = 7)]
        public List<VesselPerformanceTrialEngineParameterDetail> VesselPerformanceTrialEngineParameterDetails { get; set; }


        [DataMember(Name = "VesselPerformanceTrialSeaConditionDetails", Order = 8)]
        public List<VesselPerformanceTrialSeaConditionDetail> VesselPerformanceTrialSeaConditionDetails { get; set; }


        [DataMember(Name = "VesPerformanceTrialCylinders", Order = 9)]
        public List<VesPerformanceTrialCylinder> VesPerformanceTrialCylinders { get; set; }

        #region Construction

        public VesselPerformanceTrialLoadPointDetail()
        { }

        #endregion
    }
}
