/*
 * Most of these classes are plain request and response shapes made of auto-properties with no
 * behavior, covering billing input, batch processing, tax codes, description ordering, invoices
 * and ledger closing schedules. None of them initialize their list or nested object properties, so
 * those stay null until a caller assigns them. The one class with logic, HOBDescDetailViewModel,
 * wraps a HOBDescDetail and forwards each property to it. A setter writes to the entity and marks
 * it dirty only when the value really changes, but it raises a property-changed notification on
 * every set. Its constructors chain toward the base wrapper, either wrapping an existing entity or
 * creating a fresh one.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Each short code string has a nullable bool flag with a matching name, such as
    /// VesselShortCode with IsVessel, followed by a few id strings.
    /// </summary>
    public class BillingInputAuxListResponse
    {
        public string VesselShortCode { get; set; }
        public string AuxGen1ShortCode { get; set; }
        public string AuxGen2ShortCode { get; set; }
        public string AuxGen3ShortCode { get; set; }
        public string AuxVesselShortCode { get; set; }
        public string SeasonalShortCode { get; set; }
        public string NationalityShortCode { get; set; }
        public string RankShortCode { get; set; }
        public string AuoShortCode { get; set; }
        public string HFMC1ShortCode { get; set; }
        public string HFMC3ShortCode { get; set; }
        /// <summary>
        /// The flags are bool? rather than bool, so null (never set) stays distinct from an
        /// explicit false.
        /// </summary>
        public bool? IsVessel { get; set; }
        public bool? IsAuxGen1 { get; set; }
        public bool? IsAuxGen2 { get; set; }
        public bool? IsAuxGen3 { get; set; }
        public bool? IsAuxVessel { get; set; }
        public bool? IsSeasonal { get; set; }
        public bool? IsNationality { get; set; }
        public bool? IsRank { get; set; }
        public bool? IsAUO { get; set; }
        public bool? IsHFMC1 { get; set; }
        public bool? IsHFMC3 { get; set; }
        public string HBA_Id { get; set; }
        public string HBI_Id { get; set; }
        public string RATId { get; set; }
        public string GLRId { get; set; }
        public string GLTId { get; set; }
        public string IDRId { get; set; }
    }
    /// <summary>
    /// Pairs a search filter with paging. Neither reference is initialized, so a consumer must
    /// handle either being null.
    /// </summary>
    public class HOBBatchCustDetRequest
    {
        public HOBBatchCustDetSearchRequest HOBBatchCustDetSearchRequest { get; set; }
        /// <summary>
        /// The paging contract is referenced by its fully qualified name from another namespace
        /// rather than through a using directive.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.PagedRequest PagedRequest { get; set; }
    }

    public class HOBBatchCustDetSearchRequest
    {
        public string TrbId { get; set; }
    }

    /// <summary>
    /// SuccessCount and Error are strings, not numbers, so any arithmetic on the count needs
    /// parsing first.
    /// </summary>
    public class HOBBatchCustomerDetails
    {
        public string BcdId { get; set; }
        public string InvoiceId { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string CustomerName { get; set; }
        public string CustomerCoyId { get; set; }
        public string BatchStatus { get; set; }
        public string SuccessCount { get; set; }
        public string Error { get; set; }
        public string TemplateType { get; set; }
        public string GroupDesc { get; set; }
    }
    /// <summary>
    /// Same SuccessCount and Error string shape as the customer rows, with one final status per
    /// batch header.
    /// </summary>
    public class HOBBatchHdrDetails
    {
        public string TbrId { get; set; }
        public string HbsId { get; set; }
        public string BatchCreatedBy { get; set; }
        public DateTime? BatchCreatedOn { get; set; }
        public string FnlBatchStatus { get; set; }
        public string SuccessCount { get; set; }
        public string Error { get; set; }
    }

    public class HOBBatchHdrReq
    {
        public string TbrId { get; set; }
        public string CoyId { get; set; }
        /// <summary>
        /// Both range bounds are nullable, so either end of the range may be left open by sending
        /// null.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }

    /// <summary>
    /// CustomerDetails has no initializer, so the list is null, not empty, unless the caller
    /// assigns it.
    /// </summary>
    public class HOBBatchProcReq
    {
        public string SrcCoyId { get; set; }
        public bool IsSchedule { get; set; }
        public List<BatchCustDetails> CustomerDetails { get; set; }
    }
    public class BatchCustDetails
    {
        public string HBSID { get; set; }
        public string CustCmpId { get; set; }
        public string CustCoyId { get; set; }
    }
    public class HOBBillingInputDetailsReq
    {
        /// <summary>
        /// This property name starts with a lowercase letter, unlike its sibling PagedRequest, so
        /// code that refers to it by name must match that case exactly.
        /// </summary>
        public HOBBillingInputDetailsSearchReq hOBBillingInputDetailsSearchReq { get; set; }
        public EvraTo.DataServices.Shared.Contracts.PagedRequest PagedRequest { get; set; }
    }

    /// <summary>
    /// Ids such as HOBRankId sit alongside text fields such as HOBRank. Every numeric and date
    /// field is nullable, so consumers must handle null amounts, quantity and billing date.
    /// </summary>
    public class HOBBillingInputDetailsResponse
    {
        public string AccountCode { get; set; }
        public string HOBRankId { get; set; }
        public string HOBCategoryId { get; set; }
        public string HOBNationalityId { get; set; }
        public string ServiceTypeId { get; set; }
        public string VesselAux { get; set; }
        public DateTime? BillingDate { get; set; }
        public decimal? OriginalAmt { get; set; }
        public decimal? BaseAmt { get; set; }
        public int? Quantity { get; set; }
        public string HOBRank { get; set; }
        public string HOBCategory { get; set; }
        public string HOBNationality { get; set; }
        public string ServiceType { get; set; }
        public string HBI_ID { get; set; }
        public decimal? HBI_PerItemRate { get; set; }
        public string HOBCurId { get; set; }
        public string HVS_ID { get; set; }
        
    }

    public class HOBBillingInputDetailsSearchReq
    {
        public string CustomerCmpId { get; set; }
        public string CustomerCoyId { get; set; }
        public string VesselId { get; set; }
        public string SupplierCoyId { get; set; }
    }

    public class HOBBillingInputSummaryReq
    {
        public string CoyId { get; set; }
        public EvraTo.DataServices.Shared.Contracts.PagedRequest PagedRequest { get; set; }
    }

    /// <summary>
    /// Carries summed amounts and a line count per customer and vessel row. All three are nullable,
    /// so a missing sum stays null rather than 0.
    /// </summary>
    public class HOBBillingInputSummaryResponse
    {
        public string CustomerCmpId { get; set; }
        public string CustomerCoyId { get; set; }
        public string VesselId { get; set; }
        public string InvoicedCompany { get; set; }
        public string VesselName { get; set; }
        public string CustomerType { get; set; }
        public decimal? OriginalAmtSum { get; set; }
        public decimal? BaseAmtSum { get; set; }
        public int? LineCount { get; set; }
    }

    public class HOBBillingLinesByHBIIdReq
    {
        public string CoyId { get; set; }
        /// <summary>
        /// HBI_ID is a list of ids. The list is null, not empty, unless assigned.
        /// </summary>
        public List<string> HBI_ID { get; set; }
    }
    /// <summary>
    /// Unlike the nullable types used elsewhere, these dates, decimals, floats, ints and bools are
    /// value types. Fields left unpopulated read as DateTime.MinValue, 0 or false, not null.
    /// </summary>
    public class HOBBillingLinesByHBIIdResponse
    {
        public string HBI_Id { get; set; }
        public string HBI_SupplierCoyId { get; set; }
        public string HBI_CustomerCmpId { get; set; }
        public string HBI_CustomerCoyId { get; set; }
        public DateTime HBI_BillingDate { get; set; }
        public string HBI_AccId { get; set; }
        public decimal HBI_OrgAmount { get; set; }
        public decimal HBI_BaseAmount { get; set; }
        /// <summary>
        /// Quantity is a float here, while HOBBillingInputDetailsResponse uses int? for the same
        /// kind of figure. Converting between the two truncates fractions, for example 2.5 becomes
        /// 2.
        /// </summary>
        public float HBI_Qty { get; set; }
        public string RNK_ID { get; set; }
        public string CCA_ID { get; set; }
        public string NAT_ID { get; set; }
        public string FCS_ID { get; set; }
        public int HBI_Attribute { get; set; }
        public string HVS_ID { get; set; }
        public string VES_ID { get; set; }
        public string HBI_Desc { get; set; }
        public string HBI_Ref { get; set; }
        public bool HBI_IsTaxLine { get; set; }
        public string HBI_TAX_ID { get; set; }
        public string HBI_TaxAccount { get; set; }
        public string HBA_ID { get; set; }
        public string HBA_Vessel { get; set; }
        public string HBA_AuxGen1 { get; set; }
        public string HBA_AuxGen2 { get; set; }
        public string HBA_AuxGen3 { get; set; }
        public string HBA_AuxVessel { get; set; }
        public string HBA_Seasonal { get; set; }
        public string HBA_Nationality { get; set; }
        public string HBA_Rank { get; set; }
        public string AUO_ShortCode { get; set; }
        public string HBA_HFMC1 { get; set; }
        public string HBA_HFMC3 { get; set; }
        public string HBI_CurId { get; set; }
        public string CHD_CurrType { get; set; }
        public string CHD_CurId { get; set; }
        public decimal HBI_PerItemRate { get; set; }
    }
    public class HobCrewDetailsReportRequest
    {
        public List<string> HvsId { get; set; }
        /// <summary>
        /// The explicit default means a request built without setting IsExcel asks for the
        /// non-Excel form.
        /// </summary>
        public bool IsExcel { get; set; } = false;
    }
    /// <summary>
    /// Each HOBInputTaxDetails entry pairs one HBIId with a tax code and the GLT, GLR, IDR and RAT
    /// ids.
    /// </summary>
    public class HOBInputTaxCodeRequest
    {
        public List<HOBInputTaxDetails> TaxCodeDetails { get; set; }
    }

    public class HOBInputTaxDetails
    {
        public string HBIId { get; set; }
        public string GLTId { get; set; }
        public string GLRId { get; set; }
        public string IDRId { get; set; }
        public string RATId { get; set; }
        public string TaxCode { get; set; }
    }
    /// <summary>
    /// Plain entity that HOBDescDetailViewModel wraps and edits in place.
    /// </summary>
    public class HOBDescDetail
    {
        public string HdoId { get; set; }
        public string AttributeDesc { get; set; }
        public int? HdoSortOrder { get; set; }
        public int? HdoDescBitVal { get; set; }
    }

    /// <summary>
    /// The base wrapper supplies Entity, dirty tracking through AddConditionalIsDirty, and
    /// RaisePropertyChanged. Every accessor here checks for a null Entity first.
    /// </summary>
    public class HOBDescDetailViewModel : BaseEntityWrapper<HOBDescDetail>
    {
        /// <summary>
        /// Only the constructor that takes raiseCommandChanges sets this; it stays null on every
        /// other path. Only the HdoSortOrder setter invokes it.
        /// </summary>
        private Action _raiseCommandChanges;

        public string HdoId
        {
            get
            {
                // With no Entity the getter returns null, and the setter ignores the value
                // entirely, so writes made before an entity exists are lost.
                return Entity != null ? Entity.HdoId : null;
            }
            set
            {
                if (Entity != null)
                {
                    // object.Equals handles null on either side, so setting null over null marks
                    // nothing dirty, while "a" over null does.
                    if (!object.Equals(Entity.HdoId, value))
                    {
                        Entity.HdoId = value;
                        AddConditionalIsDirty();
                    }
                    // Raised even when the value did not change, so bound views refresh on every
                    // assignment.
                    RaisePropertyChanged(() => HdoId);
                }
            }
        }
        public string AttributeDesc
        {
            get
            {
                return Entity != null ? Entity.AttributeDesc : null;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AttributeDesc, value))
                    {
                        Entity.AttributeDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeDesc);
                }
            }
        }
        public int? HdoSortOrder
        {
            get
            {
                // The no-entity fallback is 0, not null. So with Entity null this reads 0, but
                // with an Entity whose HdoSortOrder is null it reads null.
                return Entity != null ? Entity.HdoSortOrder : 0;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.HdoSortOrder, value))
                    {
                        Entity.HdoSortOrder = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => HdoSortOrder);
                    // The callback runs after the notification and on every set, changed or not.
                    // For example, assigning the same sort order of 3 twice invokes it twice.
                    if (_raiseCommandChanges != null)
                    {
                        _raiseCommandChanges();
                    }
                }
            }
        }
        public int? HdoDescBitVal
        {
            get
            {
                // Same fallback as HdoSortOrder: 0 with no Entity, the stored value (possibly
                // null) otherwise.
                return Entity != null ? Entity.HdoDescBitVal : 0;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.HdoDescBitVal, value))
                    {
                        Entity.HdoDescBitVal = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => HdoDescBitVal);
                }
            }
        }

        /// <summary>
        /// Chains through the two-argument constructor to the base with isNew false and dirty
        /// marking on. The callback is stored only after the base constructor has finished.
        /// </summary>
        public HOBDescDetailViewModel(
            HOBDescDetail entity,
            INavigationContext context,
            Action raiseCommandChanges = null)
            : this(entity, context)
        {
            _raiseCommandChanges = raiseCommandChanges;
        }

        /// <summary>
        /// Wraps an existing entry (isNew false) with dirty marking enabled from the start.
        /// </summary>
        public HOBDescDetailViewModel(
            HOBDescDetail entity,
            INavigationContext context)
            : this(entity, context, true)
        {
        }

        /// <summary>
        /// isNew false marks the wrapped entity as existing, and showDeleteConfirmation is always
        /// true on this path. isStartMarkingDirty is passed through as given.
        /// </summary>
        public HOBDescDetailViewModel(
            HOBDescDetail entity,
            INavigationContext context,
            bool isStartMarkingDirty)
            : base(
                  entity,
                  context,
                  isNew: false,
                  isStartMarkingDirty: isStartMarkingDirty,
                  showDeleteConfirmation: true)
        {
        }

        /// <summary>
        /// Starts a new entry (isNew true) around a fresh HOBDescDetail, with dirty marking
        /// enabled.
        /// </summary>
        public HOBDescDetailViewModel(
            INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// Builds a fresh HOBDescDetail with all properties null and wraps it with isNew true, so a
        /// new entry starts empty.
        /// </summary>
        public HOBDescDetailViewModel(
            INavigationContext context,
            bool isStartMarkingDirty)
            : base(
                  new HOBDescDetail(),
                  context,
                  isNew: true,
                  isStartMarkingDirty: isStartMarkingDirty,
                  showDeleteConfirmation: true)
        {
        }
        /// <summary>
        /// Calls the base parameterless constructor, so what Entity holds depends on that base. The
        /// null-Entity guards in every accessor cover the case where none is set.
        /// </summary>
        public HOBDescDetailViewModel()
        {
        }
    }

    /// <summary>
    /// Carries the same id, bit value and sort order as HOBDescDetail but without AttributeDesc, as
    /// a compact per-row ordering record.
    /// </summary>
    public class HOBDescOrderDetails
    {
        public string HdoId { get; set; }

        public int? HdoDescBitVal { get; set; }

        public int? HdoSortOrder { get; set; }
    }
    public class HOBDescOrderRequest
    {
        /// <summary>
        /// The list of ordering rows goes with one FnlCalType string for the whole request. The
        /// list is null unless assigned.
        /// </summary>
        public List<HOBDescOrderDetails> HOBDescOrderDetails { get; set; }
        public string FnlCalType { get; set; }
    }

    public class CompleteAuxCodeRequest
    {
        public string CompanyId { get; set; }
        public string CompanyCoyId { get; set; }
        public string SrcCoyId { get; set; }
    }
    /// <summary>
    /// AuxDetails nests a BillingInputAuxListResponse, so each response row carries the full set of
    /// short codes and flags. AuxCnt and Amount are nullable.
    /// </summary>
    public class CompleteAuxCodeResponse
    {
        public string AccId { get; set; }
        public decimal? Amount { get; set; }
        public string Desc { get; set; }
        public int? AuxCnt { get; set; }
        public BillingInputAuxListResponse AuxDetails { get; set; }
    }
    /// <summary>
    /// HbsDate and HbsIsBatchCreated are value types, so unset rows read as DateTime.MinValue and
    /// false.
    /// </summary>
    public class HOBSchDateDetails
    {
        public string HbsId { get; set; }
        public string HbsSupplierCoyId { get; set; }
        public string HbsCustomerCoyId { get; set; }
        public string HbsCustomerCmpId { get; set; }
        public DateTime HbsDate { get; set; }
        public bool HbsIsBatchCreated { get; set; }
    }

    public class HOBSchDateRequest
    {
        public List<HOBSchDateDetails> HOBSchDateDetails { get; set; }
    }
    /// <summary>
    /// Amount is a double? here, while most other amounts in these classes are decimal, so mixing
    /// them needs an explicit conversion.
    /// </summary>
    public class InactiveInvoiceDetailsResponse
    {
        public string INV_ID { get; set; }
        public string SRC_COY_ID { get; set; }
        public double? Amount { get; set; }
        public string CUR_ID { get; set; }
        public DateTime? INH_InvoiceDate { get; set; }
    }
    public class InvAdditionalDocumentDetails
    {
        public string EttId { get; set; }

        public string EttFileName { get; set; }
        public string EtxId { get; set; }
    }

    public class InvExclNOSaveResponse
    {
        public string IndId { get; set; }
        public string IeoId { get; set; }
    }
    public class InvoiceExcludeOpexDetailsRequest
    {
        public string IndId { get; set; }
        public int? ReasonId { get; set; }
        public string Description { get; set; }
        public string CoyId { get; set; }
        public string AccountNo { get; set; }
        public string VoucherId { get; set; }
        public bool? IsExcluded { get; set; }
    }
    /// <summary>
    /// Property names are lowercase and amounts are Double. The two dates are not nullable, so an
    /// unpaid or missing date reads as DateTime.MinValue, not null.
    /// </summary>
    public class InvoiceHeaderDetailResponse
    {
        public string invoiceId { get; set; }
        public string coyId { get; set; }
        public string voucherNo { get; set; }
        public int status { get; set; }
        public string invoiceNo { get; set; }
        public string currencyId { get; set; }
        public Double invoiceAmount { get; set; }
        public Double baseAmount { get; set; }
        public string invoiceOrigin { get; set; }
        public string accSourceId { get; set; }
        public DateTime invSupplierDate { get; set; }
        public DateTime invPaidDate { get; set; }
        public string payrunNo { get; set; }
    }
    /// <summary>
    /// The total and per-ledger counts are nullable ints, and each ledger count has its own Lce id
    /// string.
    /// </summary>
    public class LedgerClosingAutoScheduleNotificationCountResponse
    {
        public int? TotalLedgerClosingIssueCount { get; set; }
        public int? GeneralLedgerClosingIssueCount { get; set; }
        public int? PurchaseLedgerClosingIssueCount { get; set; }
        public int? SalesLedgerClosingIssueCount { get; set; }
        public string GeneralLceId { get; set; }
        public string PurchaseLceId { get; set; }
        public string SalesLceId { get; set; }
    }
    public class LedgerClosingAutoScheduleNotificationDetailRequest
    {
        public string LceId { get; set; }
        public string CoyId { get; set; }
        /// <summary>
        /// IsUserCoyRequired is bool?, so null can be sent distinct from false.
        /// </summary>
        public bool? IsUserCoyRequired { get; set; }
    }

    public class LedgerClosingAutoScheduleNotificationDetailResponse
    {
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public DateTime? Period { get; set; }
        public string LcaDescription { get; set; }
        public string LceId { get; set; }
    }
    /// <summary>
    /// Holds one nullable date per month plus a second set of twelve. The first set spells June and
    /// July in full, while the second uses Jun and Jul, so names must be matched exactly when
    /// mapping. LcsYear is a non-nullable int and defaults to 0.
    /// </summary>
    public class LedgerClosingScheduleRequest
    {
        public string LcsId { get; set; }
        public int LcsYear { get; set; }
        public DateTime? LcsJan { get; set; }
        public DateTime? LcsFeb { get; set; }
        public DateTime? LcsMar { get; set; }
        public DateTime? LcsApr { get; set; }
        public DateTime? LcsMay { get; set; }
        public DateTime? LcsJune { get; set; }
        public DateTime? LcsJuly { get; set; }
        public DateTime? LcsAug { get; set; }
        public DateTime? LcsSep { get; set; }
        public DateTime? LcsOct { get; set; }
        public DateTime? LcsNov { get; set; }
        public DateTime? LcsDec { get; set; }
        public string LcsJournalType { get; set; }
        public DateTime? LcsJanSecond { get; set; }
        public DateTime? LcsFebSecond { get; set; }
        public DateTime? LcsMarSecond { get; set; }
        public DateTime? LcsAprSecond { get; set; }
        public DateTime? LcsMaySecond { get; set; }
        public DateTime? LcsJunSecond { get; set; }
        public DateTime? LcsJulSecond { get; set; }
        public DateTime? LcsAugSecond { get; set; }
        public DateTime? LcsSepSecond { get; set; }
        public DateTime? LcsOctSecond { get; set; }
        public DateTime? LcsNovSecond { get; set; }
        public DateTime? LcsDecSecond { get; set; }
    }
    /// <summary>
    /// The paging property here is named PageRequest, not PagedRequest as in the other requests,
    /// even though it has the same type.
    /// </summary>
    public class LedgerScheduleAuditLogsRequest
    {
        public string LcsId { get; set; }
        public bool ShowAutoCloseLogs { get; set; }
        public DateTime? FromPeriod { get; set; }
        public DateTime? ToPeriod { get; set; }
        public EvraTo.DataServices.Shared.Contracts.PagedRequest PageRequest { get; set; }
    }

    public class LedgerScheduleAuditLogsResponse
    {
        public string LcaId { get; set; }
        public string LcaEventDesc { get; set; }
        public string Action { get; set; }
        public DateTime? LcaUpdatedOn { get; set; }
        /// <summary>
        /// LcaUpdatedOn and LcaUpdatedUTC are separate nullable timestamps, and either may be null
        /// independently.
        /// </summary>
        public DateTime? LcaUpdatedUTC { get; set; }
        public string UserName { get; set; }
        public string UserRole { get; set; }
        public DateTime? LcaPeriod { get; set; }
        public string CoyId { get; set; }
    }
}
