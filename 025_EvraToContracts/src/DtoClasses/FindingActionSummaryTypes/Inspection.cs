/*
 * Data contract with an optional inspection date, an inspection type of up to 30 characters, and a
 * VrpId.
 */
namespace EvraTo.Contracts.DtoClasses.FindingActionSummaryTypes
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    [DataContract()]
    public class Inspection
    {
        #region Contained Class Properties

        [DataMember(Order=1)] 
        public Nullable<DateTime> InspectionDate { get; set; }

        [StringLength(30)]
        [DataMember(Order=2)] 
        public string InspectionType { get; set; }

        /// <summary>
        /// StringLength(2) rejects values longer than two characters; null still passes.
        /// </summary>
        [StringLength(2)]
        [DataMember(Order=3)] 
        public string VrpId { get; set; }
        #endregion
    }
}
