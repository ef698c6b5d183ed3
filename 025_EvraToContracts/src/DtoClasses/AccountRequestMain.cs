/*
 * A serializable data contract for an account request keyed by AcrId. It carries the requested
 * account's id, description, type, posting and currency codes, notes, a reject reason, a status
 * id, chart header fields and audit values. The Desc, status and chart header text members have no
 * Order, so they are written first, alphabetically.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    #region AccountRequest DC
    [DataContract]
    [Serializable]
    public class AccountRequestMain
    {
        [DataMember(Order = 2)]
        [StringLength(12)]
        [Required]
        public String AccId { get; set; }

        [DataMember(Order = 6)]
        [StringLength(1)]
        public String AcrAcccurrType { get; set; }

        /// <summary>
        /// Allows up to 50 characters, more than the 30 that AccountMasterMain allows for AccDesc,
        /// so a value valid here can fail that limit if copied across.
        /// </summary>
        [DataMember(Order = 3)]
        [StringLength(50)]
        [Required]
        public String AcrAccdescription { get; set; }

        [DataMember(Order = 5)]
        [StringLength(1)]
        [Required]
        public String AcrAccposting { get; set; }

        [DataMember(Order = 4)]
        [StringLength(1)]
        [Required]
        public String AcrAcctype { get; set; }

        [DataMember]
        public string AcrAcctypeDesc { get; set; }

        [DataMember]
        public string AcrAccpostingDesc { get; set; }

        [DataMember]
        public string AcrAcccurrTypeDesc { get; set; }

        [DataMember(Order = 7)]
        [StringLength(3)]
        public String AcrCurId { get; set; }

        [DataMember(Order = 1)]
        [StringLength(12)]
        [Key]
        public String AcrId { get; set; }

        [DataMember(Order = 9)]
        [StringLength(200)]
        public String AcrNotes { get; set; }

        /// <summary>
        /// AcrRejectReason and ArsId both use Order 10. DataContractSerializer breaks the tie
        /// alphabetically, so AcrRejectReason is written first, then ArsId, then ChartHeaderId at
        /// 11.
        /// </summary>
        [DataMember(Order = 10)]
        [StringLength(200)]
        public String AcrRejectReason { get; set; }

        [DataMember(Order = 10)]
        [StringLength(12)]
        [Required]
        public String ArsId { get; set; }


        [DataMember]
        public string AccountRequestStatuArsStatus { get; set; }


        [DataMember(Order = 11)]
        [StringLength(12)]
        public String ChartHeaderId { get; set; }

        [DataMember]
        public String ChartHeaderDesc { get; set; }

        [DataMember]
        public String ChartHeaderCoyType { get; set; }

        [DataMember]
        public String ChartHeaderChartType { get; set; }

        #region Audit Columns

        [DataMember]
        public DateTime? AcrCreatedOn { get; set; }

        [DataMember]
        public String AcrCreatedBy { get; set; }

        [DataMember]
        public DateTime? AcrUpdatedOn { get; set; }
        #endregion
    }
    #endregion

}
