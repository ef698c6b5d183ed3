/*
 * One detail line of the RNR and HOB listing, with amounts in line and base currency, the entry
 * date, account and currency ids, vessel, tax and HOB rank, category, nationality and service
 * fields, plus auxiliary and document counts.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class RNRAndHOBDetailsResponse
    {
        /// <summary>
        /// Amounts, dates and counts are nullable, so a missing value stays distinct from zero.
        /// </summary>
        public decimal? AmtInLineCurr { get; set; }
        public decimal? AmtInBaseCurr { get; set; }
        public DateTime? DateEntered { get; set; }
        public int? RecordNo { get; set; }
        public int? CurrencyType { get; set; }
        /// <summary>
        /// Every string property except GCH_GroupDesc starts as an empty string, so a field that is
        /// never set reads as empty rather than null. GCH_GroupDesc has no default and can
        /// therefore be null.
        /// </summary>
        public string AccountId { get; set; } = string.Empty;
        public string CurId { get; set; } = string.Empty;
        public string LineText { get; set; } = string.Empty;
        public string GltId { get; set; } = string.Empty;
        public string IdrId { get; set; } = string.Empty;
        public string Voucher { get; set; } = string.Empty;
        public string ChartCurrencyId { get; set; } = string.Empty;
        public string GlrId { get; set; } = string.Empty;
        public string VesselAux { get; set; } = string.Empty;
        public string VesselName { get; set; } = string.Empty;
        public bool? IsInterCo { get; set; }
        public string LineType { get; set; } = string.Empty;
        public string HobRank { get; set; } = string.Empty;
        public string HOBCategory { get; set; } = string.Empty;
        public string HOBNationality { get; set; } = string.Empty;
        public string HOBServiceType { get; set; } = string.Empty;
        public string HBIId { get; set; } = string.Empty;
        public int? Aux { get; set; }
        public decimal? Quantity { get; set; }
        public int? ActualAuxCount { get; set; }
        public string AttachedDocId { get; set; } = string.Empty;
        public int? DocCount { get; set; }
        /// <summary>
        /// Unlike the other flag, IsAuxCompleted is a plain bool and defaults to false.
        /// </summary>
        public bool IsAuxCompleted { get; set; }
        public string AuxStatus { get; set; } = string.Empty;
        public string TaxCode { get; set; } = string.Empty;
        public string RatId { get; set; } = string.Empty;
        public string TaxCodeDesc { get; set; } = string.Empty;
        public string HVSId { get; set; } = string.Empty;
        public decimal? HBI_PerItemRate { get; set; }
        public string GCH_GroupDesc { get; set; }
    }
}
