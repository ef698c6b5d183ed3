/*
 * Holds detail figures for one asset record keyed by FadId: descriptive strings, a status and its
 * date, and figures for depreciation, disposal, impairment and residual value, plus a transfer
 * company code. No member carries [Required]. Nullable dates and decimals therefore stay null when
 * they are absent, rather than defaulting to zero or DateTime.MinValue. Serialized order follows
 * the Order values, not declaration, so FadAmountDepr (18) is written last although it is declared
 * fifth.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class FixedAssetDetailMain
    {
        [StringLength(60)]
        [DataMemberAttribute(Order = 2)]
        public string AssetDescription { get; set; }

        [StringLength(60)]
        [DataMemberAttribute(Order = 3)]
        public string AssetLocation { get; set; }

        [StringLength(12)]
        [DataMemberAttribute(Order = 5)]
        public string AssetTag { get; set; }

        [StringLength(60)]
        [DataMemberAttribute(Order = 7)]
        public string Comment { get; set; }

        /// <summary>
        /// decimal? keeps exact base-10 amounts, and null means no figure was supplied, which is
        /// distinct from 0.
        /// </summary>
        [DataMemberAttribute(Order = 18)]
        public decimal? FadAmountDepr { get; set; }

        [DataMemberAttribute(Order = 8)]
        public DateTime? FadDateStatus { get; set; }

        [DataMemberAttribute(Order = 9)]
        public DateTime? FadDepreciationStartDate { get; set; }

        [DataMemberAttribute(Order = 10)]
        public DateTime? FadDisposalDate { get; set; }

        [StringLength(12)]
        [Key]
        [DataMemberAttribute(Order = 1)]
        public string FadId { get; set; }

        [DataMemberAttribute(Order = 13)]
        public DateTime? FadImpairmentDate { get; set; }

        [DataMemberAttribute(Order = 14)]
        public decimal? FadImpairmentValue { get; set; }

        /// <summary>
        /// Nothing in this class ties this flag to FadImpairmentValue or FadImpairmentDate; each
        /// can be set or left null on its own.
        /// </summary>
        [DataMemberAttribute(Order = 15)]
        public bool? FadIsImpairment { get; set; }

        [DataMemberAttribute(Order = 16)]
        public decimal? FadResidualValue { get; set; }

        [DataMemberAttribute(Order = 11)]
        public decimal? FadSalesProceedAmount { get; set; }

        [StringLength(4)]
        [DataMemberAttribute(Order = 17)]
        public string FadTransferredCoy { get; set; }

        [DataMemberAttribute(Order = 12)]
        public DateTime? PurchasingReceivedDate { get; set; }

        [StringLength(60)]
        [DataMemberAttribute(Order = 4)]
        public string SerialNumber { get; set; }

        [StringLength(3)]
        [DataMemberAttribute(Order = 6)]
        public string Status { get; set; }
    }
}
