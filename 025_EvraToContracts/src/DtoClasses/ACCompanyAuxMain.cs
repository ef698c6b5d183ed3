/*
 * Two serializable data contracts, each a plain property bag keyed by an id of at most 12
 * characters. AcccompanyAuxMain combines nullable Byte settings for named and numbered
 * auxiliaries, depreciation values and an account link with unordered description and enable
 * flags. AcccompanyextraInfoMain holds nullable decimal limits in numbered tiers per document
 * kind, plus a required CoyId. DataContractSerializer uses the Order values to fix the element
 * sequence, while Key, StringLength and Required take effect only where a validator or mapping
 * layer reads them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    #region Acccompany AuxMainDC
    /// <summary>
    /// On the wire, the members without an Order (AccountDescription onward) come first, sorted
    /// alphabetically. The ordered ones follow, ascending from VesselAux (1) to FcsId (18).
    /// Renumbering an Order changes that sequence, and a peer expecting the old one may skip the
    /// moved elements.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AcccompanyAuxMain
    {
        /// <summary>
        /// Nullable Byte, so null (no setting) stays distinct from 0; the same holds for every
        /// Byte? setting below.
        /// </summary>
        [DataMember(Order = 15)]
        public Byte? AcaHfmc1 { get; set; }

        [DataMember(Order = 16)]
        public Byte? AcaHfmc3 { get; set; }

        /// <summary>
        /// Record key; StringLength(12) caps it at 12 characters under validation, as it does for
        /// AccId and FcsId.
        /// </summary>
        [DataMember(Order = 12)]
        [Key]
        [StringLength(12)]
        public String AcaId { get; set; }

        [DataMember(Order = 17)]
        public Int32? AcaUsefulLife { get; set; }

        [DataMember(Order = 13)]
        [StringLength(12)]
        public String AccId { get; set; }

        [DataMember(Order = 7)]
        public Byte? Aux7 { get; set; }

        [DataMember(Order = 8)]
        public Byte? Aux8 { get; set; }

        [DataMember(Order = 9)]
        public Byte? Aux9 { get; set; }

        [DataMember(Order = 2)]
        public Byte? DepartmentAux { get; set; }

        [DataMember(Order = 10)]
        public Single? DepreciationRate { get; set; }

        [DataMember(Order = 3)]
        public Byte? EmployeeAux { get; set; }

        [DataMember(Order = 6)]
        public Byte? ExpenseAux { get; set; }

        [DataMember(Order = 18)]
        [StringLength(12)]
        public String FcsId { get; set; }

        [DataMember(Order = 11)]
        public Byte? FixedAsset { get; set; }

        [DataMember(Order = 5)]
        public Byte? GroupCoyAux { get; set; }

        [DataMember(Order = 4)]
        public Byte? ProjectAux { get; set; }

        [DataMember(Order = 1)]
        public Byte? VesselAux { get; set; }

        /// <summary>
        /// From here on the members have no Order and no length limits, and each bool defaults to
        /// false when absent. Nothing in the class keeps these flags in step with the nullable Byte
        /// settings above.
        /// </summary>
        [DataMember]
        public string AccountDescription { get; set; }

        [DataMember]
        public bool IsVesselEnabled { get; set; }

        [DataMember]
        public bool IsDepartmentEnabled { get; set; }

        [DataMember]
        public bool IsEmployeeEnabled { get; set; }

        [DataMember]
        public bool IsProjectEnabled { get; set; }

        [DataMember]
        public bool IsGroupCoyEnabled { get; set; }

        [DataMember]
        public bool IsExpenseEnabled { get; set; }

        [DataMember]
        public bool IsAux7Enabled { get; set; }

        [DataMember]
        public bool IsAux8Enabled { get; set; }

        [DataMember]
        public bool IsAux9Enabled { get; set; }

        [DataMember]
        public bool IsFixedAssetEnabled { get; set; }

        [DataMember]
        public bool IsDepreciationRateEnabled { get; set; }

        [DataMember]
        public string ChdCurrType { get; set; }

        [DataMember]
        public bool IsBankAccount { get; set; }

        [DataMember]
        public string CrewServiceTypeDesc { get; set; }

        [DataMember]
        public string ChhId { get; set; }
        
        [DataMember]
        public string CoyId { get; set; }
    }
    #endregion

    /// <summary>
    /// Limits are numbered out of step with their Orders: credit note limits 1-3 take 1-3, but 4-5
    /// take 9-10. Invoice limits 1-3 take 5-7 and 4-5 take 11-12, sales limits take 13-22, and
    /// journal limits take 23-28. The groups therefore interleave on the wire, with AceId at 4 and
    /// CoyId at 8.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AcccompanyextraInfoMain
    {
        [DataMember(Order = 1)]
        public Decimal? AceCreditNoteLimit1 { get; set; }

        [DataMember(Order = 2)]
        public Decimal? AceCreditNoteLimit2 { get; set; }

        [DataMember(Order = 3)]
        public Decimal? AceCreditNoteLimit3 { get; set; }

        [DataMember(Order = 9)]
        public Decimal? AceCreditNoteLimit4 { get; set; }

        [DataMember(Order = 10)]
        public Decimal? AceCreditNoteLimit5 { get; set; }

        [DataMember(Order = 4)]
        [Key]
        [StringLength(12)]
        public String AceId { get; set; }

        [DataMember(Order = 5)]
        public Decimal? AceInvoiceLimit1 { get; set; }

        [DataMember(Order = 6)]
        public Decimal? AceInvoiceLimit2 { get; set; }

        [DataMember(Order = 7)]
        public Decimal? AceInvoiceLimit3 { get; set; }

        [DataMember(Order = 11)]
        public Decimal? AceInvoiceLimit4 { get; set; }

        [DataMember(Order = 12)]
        public Decimal? AceInvoiceLimit5 { get; set; }

        [DataMember(Order = 23)]
        public Decimal? AceJournalLimit1 { get; set; }

        [DataMember(Order = 24)]
        public Decimal? AceJournalLimit2 { get; set; }

        [DataMember(Order = 25)]
        public Decimal? AceJournalLimit3 { get; set; }

        [DataMember(Order = 26)]
        public Decimal? AceJournalLimit4 { get; set; }

        [DataMember(Order = 27)]
        public Decimal? AceJournalLimit5 { get; set; }

        [DataMember(Order = 28)]
        public Decimal? AceJournalLimit6 { get; set; }

        [DataMember(Order = 13)]
        public Decimal? AceSalesCreditNoteLimit1 { get; set; }

        [DataMember(Order = 14)]
        public Decimal? AceSalesCreditNoteLimit2 { get; set; }

        [DataMember(Order = 15)]
        public Decimal? AceSalesCreditNoteLimit3 { get; set; }

        [DataMember(Order = 16)]
        public Decimal? AceSalesCreditNoteLimit4 { get; set; }

        [DataMember(Order = 17)]
        public Decimal? AceSalesCreditNoteLimit5 { get; set; }

        [DataMember(Order = 18)]
        public Decimal? AceSalesInvoiceLimit1 { get; set; }

        [DataMember(Order = 19)]
        public Decimal? AceSalesInvoiceLimit2 { get; set; }

        [DataMember(Order = 20)]
        public Decimal? AceSalesInvoiceLimit3 { get; set; }

        [DataMember(Order = 21)]
        public Decimal? AceSalesInvoiceLimit4 { get; set; }

        [DataMember(Order = 22)]
        public Decimal? AceSalesInvoiceLimit5 { get; set; }

        /// <summary>
        /// The only Required member here: a validator rejects a null or, by default, empty CoyId,
        /// and StringLength(4) rejects one longer than 4 characters.
        /// </summary>
        [DataMember(Order = 8)]
        [StringLength(4)]
        [Required]
        public String CoyId { get; set; }

    }
}
