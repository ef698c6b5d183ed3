/*
 * A serializable data contract for one account master record keyed by AccId, with mostly
 * single-character code fields that StringLength(1) caps at one character.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    #region AccountMaster DC
    [DataContract]
    [Serializable]
    public class AccountMasterMain
    {
        [DataMember(Order = 8)]
        public Int32? AccAttribute { get; set; }

        [DataMember(Order = 1)]
        [StringLength(1)]
        public String AccCoyType { get; set; }

        [DataMember(Order = 9)]
        [StringLength(1)]
        public String AccCoyTypeVship { get; set; }

        [DataMember(Order = 2)]
        [StringLength(1)]
        public String AccCurrType { get; set; }

        [DataMember(Order = 3)]
        [StringLength(30)]
        public String AccDesc { get; set; }

        [DataMember(Order = 4)]
        [Key]
        [StringLength(12)]
        public String AccId { get; set; }

        [DataMember(Order = 5)]
        [StringLength(1)]
        public String AccPosting { get; set; }

        [DataMember(Order = 6)]
        [StringLength(1)]
        public String AccType { get; set; }

        [DataMember(Order = 7)]
        [StringLength(3)]
        public String CurId { get; set; }

        /// <summary>
        /// Required on a non-nullable Boolean never fails validation, since the value cannot be
        /// null; false passes as readily as true.
        /// </summary>
        [DataMember(Order = 10)]
        [Required]
        public Boolean IsReportableForEntity { get; set; }

        [DataMember(Order = 11)]
        [Required]
        public Boolean IsReportableForVessel { get; set; }

        /// <summary>
        /// IsNew has no Order, so it is serialized before all ordered members; nothing in this
        /// class sets it.
        /// </summary>
        [DataMember]
        public bool IsNew { get; set; }
    }
    #endregion

}
