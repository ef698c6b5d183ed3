/*
 * Purchase order data with its related lookups. PurchOrderDetails carries identifiers, amounts and
 * balances, workflow dates, flags, typed stage, status, type and priority values, and nested
 * company, port and project objects. DeliveryAddressDetails describes an address tied to a company
 * and a country. CountryEntityDetails gives that country's descriptions. Nullable members tell a
 * missing value apart from zero or false, while non-nullable ones read as zero, false or the enum
 * default when unset.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using CompanyEntityDetails = EvraTo.Framework.Common.Model.VesselDetails.CompanyEntityDetails;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    /// <summary>
    /// A whole purchase order as one flat object. Its non-nullable value members are OrdStatus,
    /// BaseCurrencyAmount, refetchAfterSave and five byte flags. All other value members are
    /// nullable.
    /// </summary>
    public class PurchOrderDetails
    {
        public string AccId { get; set; }
        public int? AuthLevel { get; set; }
        public string BgdId { get; set; }
        public string BghId { get; set; }
        public string CatalogSourceId { get; set; }
        public string CatId { get; set; }
        public string CmpId { get; set; }
        public string CoyId { get; set; }
        public string CurId { get; set; }
        public string DepId { get; set; }
        public string ItsId { get; set; }
        public DateTime? LastModifiedOnUtc { get; set; }
        public bool? LongTermStorage { get; set; }
        public string OdvId { get; set; }
        public string OfhId { get; set; }
        public int? OrdAccessoryWork { get; set; }
        public string OrdAgentDelivery { get; set; }
        public int? OrdAmosDeptNo { get; set; }
        public string OrdAmosdKey { get; set; }
        /// <summary>
        /// Balances come in current and Proposed pairs, and the freight and packaging balances
        /// below follow the same pattern.
        /// </summary>
        public decimal? OrdAmountBalance { get; set; }
        public decimal? OrdAmountBalanceProposed { get; set; }
        public decimal? OrdAmountBase { get; set; }
        public decimal? OrdAmountCurr { get; set; }
        public string OrdAmountOrigin { get; set; }
        public bool? OrdApplicableForDryDock { get; set; }
        public decimal? OrdBalanceCurr { get; set; }
        public int? OrdBudgetReason { get; set; }
        public string OrdClaims { get; set; }
        public int? OrdCollected { get; set; }
        public DateTime? OrdCollectedDate { get; set; }
        public DateTime? OrdDateAuthorised { get; set; }
        public DateTime? OrdDateConfirmed { get; set; }
        public DateTime? OrdDateEntered { get; set; }
        public DateTime? OrdDateExpectDelivery { get; set; }
        public DateTime? OrdDateOriginated { get; set; }
        public DateTime? OrdDatePreviousExpectDelivery { get; set; }
        public DateTime? OrdDateReceived { get; set; }
        public DateTime? OrdDateStatus { get; set; }
        public DateTime? OrdDateSupplierDelivered { get; set; }
        public bool? OrdDefectWorkOrderLinked { get; set; }
        /// <summary>
        /// This is a byte rather than a bool. OrdFreight, OrdHazard, OrdOwnerAuthorise and
        /// OrdQualityAcceptable are bytes too, so each holds 0 when unset.
        /// </summary>
        public byte OrdDeleted { get; set; }
        public DateTime? OrdDelivery { get; set; }
        public DateTime? OrdDeliveryEnd { get; set; }
        /// <summary>
        /// OrdEnterBy is a string, while OrdEnteredBy on the next line is a nullable DateTime; they
        /// are separate fields.
        /// </summary>
        public string OrdEnterBy { get; set; }
        public DateTime? OrdEnteredBy { get; set; }
        public decimal? OrdEstimate { get; set; }
        public bool? OrdExcludeBudget { get; set; }
        public string OrdExpectLocation { get; set; }
        public int? OrdExported { get; set; }
        public string OrdExtOrderNo { get; set; }
        public byte OrdFreight { get; set; }
        public decimal? OrdFreightBalance { get; set; }
        public decimal? OrdFreightBalanceProposed { get; set; }
        public decimal? OrdFreightCurr { get; set; }
        public byte OrdHazard { get; set; }
        public string OrdId { get; set; }
        public bool? OrdIsProformaRequested { get; set; }
        public string OrdJustification { get; set; }
        public bool? OrdMaterialDeclaration { get; set; }
        public string OrdNotes { get; set; }
        public DateTime? OrdOrderDate { get; set; }
        public string OrdOrderName { get; set; }
        public string OrdOrderNo { get; set; }
        /// <summary>
        /// Typed PurchaseOrderPriority despite its name, like OrdOrderStatus in
        /// FreightOrderCargoEntityDetails.
        /// </summary>
        public PurchaseOrderPriority? OrdOrderStatus { get; set; }
        public string OrdOriginator { get; set; }
        public byte OrdOwnerAuthorise { get; set; }
        public decimal? OrdPackagingBalance { get; set; }
        public decimal? OrdPackagingBalanceProposed { get; set; }
        public decimal? OrdPackagingCurr { get; set; }
        public int? OrdPieces { get; set; }
        public string OrdPortReceived { get; set; }
        public decimal? OrdPrevBalance { get; set; }
        /// <summary>
        /// The previous status is nullable, whereas OrdStatus below is not and so takes the enum's
        /// default value when never set.
        /// </summary>
        public PurchaseOrderStatus? OrdPrevstatus { get; set; }
        public string OrdPriorityJustification { get; set; }
        public string OrdProjectNo { get; set; }
        public byte OrdQualityAcceptable { get; set; }
        public string OrdRank { get; set; }
        public string OrdRef { get; set; }
        public bool? OrdRequestAdditionalInfo { get; set; }
        public bool? OrdRollingPo { get; set; }
        public string OrdSeasonal { get; set; }
        public PurchaseOrderStage? OrdStage { get; set; }
        public PurchaseOrderStatus OrdStatus { get; set; }
        public int? OrdStock { get; set; }
        public string OrdSupReference { get; set; }
        public decimal? OrdTotalCbm { get; set; }
        public bool? OrdTracked { get; set; }
        public int? OrdTransNo { get; set; }
        public PurchaseOrderType? OrdType { get; set; }
        public bool? OrdTypeAppCerRec { get; set; }
        public bool? OrdTypeAppCerReq { get; set; }
        public decimal? OrdWeight { get; set; }
        public string PatIdPriorityReason { get; set; }
        public int? PaymentTerm { get; set; }
        public string PosId { get; set; }
        public string PtrId { get; set; }
        public string SptId { get; set; }
        public string VccShortCode { get; set; }
        public string VesId { get; set; }
        public string VlkIdCatalogSource { get; set; }

        /// <summary>
        /// A non-nullable decimal that reads 0 when unset, unlike the nullable OrdAmountBase;
        /// BaseCurrency holds its currency as a string.
        /// </summary>
        public decimal BaseCurrencyAmount { get; set; }
        public string BaseCurrency { get; set; }
        public string AccountCodeDescription { get; set; }

        public string OrdAuxgen1 { get; set; }

        public string OrdAuxgen2 { get; set; }
        public string OrdAuxgen3 { get; set; }
        public string OrdAuxvessel { get; set; }
        public string OrdNationality { get; set; }
        /// <summary>
        /// Nested lookups, each null unless populated: CompanyInfoDetail, PortDetails and
        /// ProjectDetails.
        /// </summary>
        public CompanyInfoDetail Company { get; set; }
        public PortDetails Port1 { get; set; }
        public ProjectDetails Project { get; set; }

        /// <summary>
        /// Written in lower camel case, unlike the RefetchAfterSave flag on the other types here,
        /// so any code that binds by name must use this spelling.
        /// </summary>
        public bool refetchAfterSave { get; set; }

    }
    /// <summary>
    /// Delivery address with contact fields and a CntId, plus nested CompanyEntityDetails and
    /// CountryEntityDetails objects.
    /// </summary>
    public class DeliveryAddressDetails
    {
        public string CmpId { get; set; }
        public string DeaId { get; set; }
        public string DeaAddr { get; set; }
        public string DeaTown { get; set; }
        public string DeaPostCode { get; set; }
        public string DeaTelephone { get; set; }
        public string DeaFax { get; set; }
        public string DeaEmail { get; set; }
        public string DeaState { get; set; }
        public string CntId { get; set; }

        /// <summary>
        /// A nullable bool, so an address not marked either way stays null rather than false.
        /// </summary>
        public bool? DeaDefault { get; set; }
        public string DeaTelex { get; set; }
        public CompanyEntityDetails Company { get; set; }
        /// <summary>
        /// This nested Country carries its own CntId next to the CntId field above.
        /// </summary>
        public CountryEntityDetails Country { get; set; }

    }
    /// <summary>
    /// Country id with two description strings, CntDesc and CntNatDesc, used as
    /// DeliveryAddressDetails.Country.
    /// </summary>
    public class CountryEntityDetails
    {
        public string CntId { get; set; }
        public string CntDesc { get; set; }
        public string CntNatDesc { get; set; }
    }
}
