/*
 * Holds one voyage code record with a start date, an optional end date and single-character flags,
 * as a serializable contract without logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class VoyageCodeMain
    {
        [Key]
        [StringLength(4)]
        [DataMember(Order=1)]
        public string CoyId { get; set; }

        [StringLength(1)]
        [DataMember(Order=2)]
        public string VoyCharter { get; set; }

        /// <summary>
        /// The flags are one-character strings rather than booleans, so nothing here limits their
        /// values beyond length, and they may be null.
        /// </summary>
        [StringLength(1)]
        [DataMember(Order=3)]
        public string VoyClosed { get; set; }

        [StringLength(1)]
        [DataMember(Order=4)]
        public string VoyCompleted { get; set; }

        [DataMember(Order=5)]
        public System.DateTime? VoyDateEnd { get; set; }

        /// <summary>
        /// VoyDateStart is non-nullable, so Required cannot fail and a missing value becomes
        /// DateTime.MinValue, whereas VoyDateEnd stays nullable.
        /// </summary>
        [Required]
        [DataMember(Order=6)]
        public System.DateTime VoyDateStart { get; set; }

        [Required]
        [StringLength(12)]
        [DataMember(Order=7)]
        public string VoyVoyCode { get; set; }
    }
}
