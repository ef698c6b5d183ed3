/*
 * Carries a short summary of one import log record for a vessel inspection, with the related
 * Inspection object nested inside it. Only VesselName is required, so every other member may be
 * null.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using EvraTo.Contracts.DtoClasses.SireImportLogLightTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract()]

    public class SireImportLogLight
    {
        #region Constructors




        #endregion

        #region Properties
        [StringLength(20)]
      [DataMember(Order=1)]

        public string DocumentKey { get; set; }
        /// <summary>
        /// Order 7 puts the nested Inspection after the flat fields ordered 1 to 6 and just before
        /// VesselName at 8.
        /// </summary>
        [DataMember(Order = 7)]

        public Inspection Inspection { get; set; }
        [DataMember(Order=2)]

        public DateTime? InspectionDate { get; set; }
        [StringLength(12)]
      [DataMember(Order=4)]

        public string UpdatedById { get; set; }
        [DataMember(Order=3)]

        public DateTime? UpdatedOn { get; set; }
        [StringLength(12)]
      [DataMember(Order=5)]

        public string VesId { get; set; }
        /// <summary>
        /// Required rejects null, empty and whitespace-only names by default, and StringLength
        /// rejects names longer than 60 characters.
        /// </summary>
        [StringLength(60)]
      [Required]
      [DataMember(Order=8)]

        public string VesselName { get; set; }
        [StringLength(12)]
      [DataMember(Order=6)]

        public string VstId { get; set; }
        #endregion



    }
}
