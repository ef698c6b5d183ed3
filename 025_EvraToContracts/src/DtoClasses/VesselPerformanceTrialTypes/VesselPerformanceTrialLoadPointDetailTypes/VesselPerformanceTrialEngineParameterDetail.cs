/*
 * Records one engine parameter value taken at a trial load point, as a data contract whose Order
 * values follow declaration order from 1 to 7.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.VesselPerformanceTrialTypes.VesselPerformanceTrialLoadPointDetailTypes
{
    [Serializable]
    [DataContract]
    public class VesselPerformanceTrialEngineParameterDetail
    {

        [DataMember(Name = "Deleted", Order = 1)]
        public Nullable<bool> Deleted { get; set; }


        /// <summary>
        /// EpdId is the only required member; null, empty or whitespace fails, as does any string
        /// over 12 characters.
        /// </summary>
        [StringLength(12)]
        [Required]
        [DataMember(Name = "EpdId", Order = 2)]
        public string EpdId { get; set; }


        /// <summary>
        /// ParameterCount and ParameterValue are nullable, so a missing reading deserializes as
        /// null rather than 0.
        /// </summary>
        [DataMember(Name = "ParameterCount", Order = 3)]
        public Nullable<int> ParameterCount { get; set; }


        [DataMember(Name = "ParameterValue", Order = 4)]
        public Nullable<decimal> ParameterValue { get; set; }


        [StringLength(12)]
        [DataMember(Name = "LpdId", Order = 5)]
        public string LpdId { get; set; }


        [StringLength(12)]
        [DataMember(Name = "PtrId", Order = 6)]
        public string PtrId { get; set; }


        [StringLength(12)]
        [DataMember(Name = "TalIdEngineParameter", Order = 7)]
        public string TalIdEngineParameter { get; set; }

        #region Construction

        public VesselPerformanceTrialEngineParameterDetail()
        { }

        #endregion
    }
}
