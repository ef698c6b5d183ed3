/*
 * Defines plain data holders: each class has an empty public parameterless constructor and public
 * auto-implemented properties, with no logic, validation or computed values. The classes share no
 * base type, interface, static state or calls to one another, so no call order is needed and each
 * instance holds only what a caller assigns. Most value-type properties are Nullable, so an absent
 * value stays null instead of turning into zero. TotalBudget, CcoCost,
 * CtsExcludeInAdditionalBonusCalculation and IsTemplateIncluded are plain value types instead,
 * defaulting to 0 or false. Several classes repeat near-identical property sets without
 * inheritance, so moving data between them means copying each property by name.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;

    /// <summary>
    /// The Serializable attribute lets .NET runtime serialization store this object's field values,
    /// and no custom serialization hook is defined. InvStatus and InvStatusDesc are independent
    /// setters, so changing the numeric status never updates the description text or the other way
    /// round.
    /// </summary>
    [Serializable()]
    public class FnGetInvoicesByClaimCodeResultRow
    {
        /// <summary>
        /// The explicit empty constructor behaves like the default one, but it keeps a
        /// parameterless constructor available if another constructor is ever added, which object
        /// initializers and generic new() constraints need.
        /// </summary>
        public FnGetInvoicesByClaimCodeResultRow()
        {
        }
        public string Acccodes { get; set; }
        /// <summary>
        /// A null Category is distinct from 0: reading Category.Value on null throws
        /// InvalidOperationException, while Category.GetValueOrDefault() returns 0, so callers must
        /// choose which behaviour they want.
        /// </summary>
        public Nullable<System.Int32> Category { get; set; }
        public string CoyId { get; set; }
        public Nullable<System.DateTime> InvoiceDate { get; set; }
        public string InvRefNo { get; set; }
        /// <summary>
        /// Int16 holds only -32768 to 32767, so an int source value needs an explicit cast, and in
        /// an unchecked context 40000 wraps to -25536 instead of failing.
        /// </summary>
        public Nullable<System.Int16> InvStatus { get; set; }
        public string InvStatusDesc { get; set; }
        public string JournalTypeDesc { get; set; }
        public string JournalTypeShortDesc { get; set; }
        public string JrnCategory { get; set; }
        public string JrnType { get; set; }
        /// <summary>
        /// Lifted decimal arithmetic propagates null: 12.50m + TotalAmount is null when TotalAmount
        /// is null. LINQ Sum over decimal? skips nulls, so rows of 10m, null and 5m sum to 15m.
        /// </summary>
        public Nullable<System.Decimal> TotalAmount { get; set; }
        public string Voucherno { get; set; }
    }

    /// <summary>
    /// TotalRowCount is stored on each instance and is not computed by the class, so every instance
    /// carries whatever value was assigned. An empty result has no instance at all to read it from.
    /// </summary>
    [Serializable()]
    public class FNGetVGLTransDocumentListResultRow
    {
        public FNGetVGLTransDocumentListResultRow()
        {
        }
        public string CoyId { get; set; }
        public string DocumentEttId { get; set; }
        public string DocumentId { get; set; }
        public string EtxId { get; set; }
        /// <summary>
        /// IsCloud has three states. The test row.IsCloud == true treats null as false, while
        /// row.IsCloud.Value throws when the value is null.
        /// </summary>
        public Nullable<System.Boolean> IsCloud { get; set; }
        public Nullable<System.Int32> TotalRowCount { get; set; }
        public string VoucherNumber { get; set; }
    }

    /// <summary>
    /// The class has a single string property and nothing prevents two instances from carrying the
    /// same AssetLineItemId, so any uniqueness must be checked by the code that collects them.
    /// </summary>
    [Serializable()]
    public class GenerateFixedAssetLineItemIdsResultRow
    {
        public GenerateFixedAssetLineItemIdsResultRow()
        {
        }
        public string AssetLineItemId { get; set; }
    }

    /// <summary>
    /// Every property is a string with no format checks, so Iban, SwiftCode and SortCode accept
    /// null, empty or malformed text equally, and any validation has to happen wherever the values
    /// are used.
    /// </summary>
    [Serializable()]
    public class GetBankDetailsForCustomerStatementReportResultRow
    {
        public GetBankDetailsForCustomerStatementReportResultRow()
        {
        }
        public string AccountNo { get; set; }
        public string BankAddress { get; set; }
        public string BankName { get; set; }
        public string Beneficiary { get; set; }
        public string Iban { get; set; }
        public string SortCode { get; set; }
        public string SwiftCode { get; set; }
    }

    /// <summary>
    /// CcaSequenceNumber is Int32 while RnkSequenceNumber is Int64, so comparing or merging them
    /// needs a conversion. Ordering by a nullable key puts nulls first: keys 3, null and 1 order as
    /// null, 1, 3.
    /// </summary>
    [Serializable()]
    public class GetBudgetedCrewComplementListForVesselResultRow
    {
        public GetBudgetedCrewComplementListForVesselResultRow()
        {
        }
        public string CcaId { get; set; }
        public Nullable<System.Boolean> CcaIsOfficer { get; set; }
        public Nullable<System.Int32> CcaSequenceNumber { get; set; }
        public Nullable<System.Int32> ContractLength { get; set; }
        public string NatDescription { get; set; }
        public string NatId { get; set; }
        public string PsyId { get; set; }
        /// <summary>
        /// PsyYear is a string, so ordering it compares text rather than numbers: "9" sorts after
        /// "10" unless values share a fixed width or are parsed first.
        /// </summary>
        public string PsyYear { get; set; }
        public string RnkDescription { get; set; }
        public string RnkId { get; set; }
        public Nullable<System.Int64> RnkSequenceNumber { get; set; }
        public string RnkShortCode { get; set; }
        public string SvlId { get; set; }
        public string VtyId { get; set; }
    }

    /// <summary>
    /// TotalBudget is a non-nullable decimal, so an unset value reads as 0m and cannot be told
    /// apart from a real zero. TotalActual next to it can hold null.
    /// </summary>
    [Serializable()]
    public class GetBudgetListForVesselPagedResultRow
    {
        public GetBudgetListForVesselPagedResultRow()
        {
        }
        public string BaseCurr { get; set; }
        public Nullable<System.Decimal> Bcgcost { get; set; }
        public string BghCurr { get; set; }
        public string BghId { get; set; }
        public Nullable<System.Int32> BidBuilt { get; set; }
        /// <summary>
        /// BidDwt is a double while the monetary fields are decimal, so mixing them needs an
        /// explicit conversion. Binary floating point adds 0.1 and 0.2 to 0.30000000000000004, so
        /// exact equality tests on it are fragile.
        /// </summary>
        public Nullable<System.Double> BidDwt { get; set; }
        public string BidRequestImoId { get; set; }
        public string BudgetOffice { get; set; }
        public string BudgetVesName { get; set; }
        public string BudVesId { get; set; }
        public string ChhDesc { get; set; }
        public string ChhId { get; set; }
        public string ClientName { get; set; }
        public string CoyId { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
        /// <summary>
        /// Month is decimal? while Year is int?, so building an integer month from them needs an
        /// explicit cast, and (int)3.7m truncates toward zero to 3.
        /// </summary>
        public Nullable<System.Decimal> Month { get; set; }
        public Nullable<System.Decimal> AldaVanCost { get; set; }
        public string RphCurr { get; set; }
        public Nullable<System.DateTime> RphDateTo { get; set; }
        public Nullable<System.Int32> RphRcdays { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<System.Decimal> TotalActual { get; set; }
        /// <summary>
        /// Unlike the nullable totals beside it, TotalBudget always has a value, so lifted
        /// arithmetic such as TotalBudget + TotalActual gives null only when TotalActual is null.
        /// </summary>
        public decimal TotalBudget { get; set; }
        public string VtgDesc { get; set; }
        public string VtyDesc { get; set; }
        public Nullable<System.Int32> Year { get; set; }
    }

    /// <summary>
    /// Hierarchy is carried only as string keys: ChildId, ParenId and NodeLevel. An instance holds
    /// no reference to its parent object, so building a tree means matching one row's ParenId to
    /// another's ChildId, and this type checks for neither missing parents nor cycles.
    /// </summary>
    [Serializable()]
    public class GetBudgetSummaryForOperationChartWithHierarchyResultRow
    {
        public GetBudgetSummaryForOperationChartWithHierarchyResultRow()
        {
        }
        public string AccountCode { get; set; }
        public Nullable<System.Decimal> Amount { get; set; }
        public Nullable<System.Decimal> AssumptionAmount { get; set; }
        public string ChildId { get; set; }
        public string CodeDescription { get; set; }
        public Nullable<System.Int32> CtdSeq { get; set; }
        public Nullable<System.Int32> InvType { get; set; }
        public Nullable<System.Boolean> IsPosting { get; set; }
        public Nullable<System.Int32> NodeLevel { get; set; }
        public Nullable<System.Int32> NodeType { get; set; }
        public string ParenId { get; set; }
        public Nullable<System.Decimal> ProjectionPercentage { get; set; }
        /// <summary>
        /// The High, Low, Median and Avg totals are separate stored values, and nothing here keeps
        /// them consistent with Amount or with each other.
        /// </summary>
        public Nullable<System.Decimal> TotalAvgAmount { get; set; }
        public Nullable<System.Decimal> TotalHighAmount { get; set; }
        public Nullable<System.Decimal> TotalLowAmount { get; set; }
        public Nullable<System.Decimal> TotalMedianAmount { get; set; }
        public Nullable<System.Int32> TotalRecords { get; set; }
        public Nullable<System.Int32> Year { get; set; }
    }

    /// <summary>
    /// This class overlaps GetEntPurchaseLedgerInvoicesDetailsResultRow but shares no base type
    /// with it. It has CoyName, InhText, JournalType, MultipleAccountCodes, PromiseDate,
    /// IsApplicableForDiscount and IsProformaInv, which that class lacks, so code handling both
    /// must map the shared properties one by one.
    /// </summary>
    [Serializable()]
    public class GetConsPurchaseLedgerInvoicesDetailsResultRow
    {
        public GetConsPurchaseLedgerInvoicesDetailsResultRow()
        {
        }
        /// <summary>
        /// Amount and AmountBase are stored independently and no currency conversion happens here,
        /// so changing one leaves the other stale.
        /// </summary>
        public Nullable<System.Decimal> Amount { get; set; }
        public Nullable<System.Decimal> AmountBase { get; set; }
        public string AstId { get; set; }
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public string CurrencyId { get; set; }
        public Nullable<System.DateTime> DateInvoiceDue { get; set; }
        public Nullable<System.DateTime> DatePaid { get; set; }
        public Nullable<System.Int32> DetailsCount { get; set; }
        public string DocumentEttId { get; set; }
        public string DocumentId { get; set; }
        public string InhOrigin { get; set; }
        public string InhText { get; set; }
        public Nullable<System.DateTime> InvoiceDate { get; set; }
        public string InvoiceHeaderId { get; set; }
        public string InvoiceNumber { get; set; }
        public string InvoiceOrderNumber { get; set; }
        public Nullable<System.Int32> InvoiceStatusCode { get; set; }
        public string InvoiceStatusName { get; set; }
        public Nullable<System.Boolean> IsApplicableForDiscount { get; set; }
        public Nullable<System.Boolean> IsProformaInv { get; set; }
        public string JournalType { get; set; }
        public string MaxAccountNumber { get; set; }
        public string MultipleAccountCodes { get; set; }
        public string PayRunNo { get; set; }
        public Nullable<System.DateTime> PostedDate { get; set; }
        public Nullable<System.DateTime> PromiseDate { get; set; }
        public Nullable<System.DateTime> RecordedDate { get; set; }
        public string RemittanceAdviceDocumentId { get; set; }
        public string SupplierCode { get; set; }
        public Nullable<System.Int32> SupplierCreditDays { get; set; }
        public string SupplierName { get; set; }
        public string SupplierType { get; set; }
        /// <summary>
        /// Vatamount is nullable, so adding it to AmountBase with + yields null whenever either is
        /// null. Use GetValueOrDefault if a missing value should count as 0.
        /// </summary>
        public Nullable<System.Decimal> Vatamount { get; set; }
        public string VoucherNumber { get; set; }
        public string VoucherType { get; set; }
        public string VoucherTypeDesc { get; set; }
    }

    /// <summary>
    /// The name is split across CrwForeName, CrwMiddleNames and CrwSurname. String concatenation
    /// treats null as empty, so "A" + " " + null + " " + "B" gives "A  B" with a double space.
    /// </summary>
    [Serializable()]
    public class GetCrewcellDetailsCraResultRow
    {
        public GetCrewcellDetailsCraResultRow()
        {
        }
        public string Cmo { get; set; }
        public Nullable<System.Int32> CrastatusId { get; set; }
        public string CrastatusName { get; set; }
        public string CrdCountry { get; set; }
        /// <summary>
        /// Lifted comparisons return false when either side is null, so CrdExpiry &lt;
        /// DateTime.Today is false for a null expiry, and such rows drop out of an expired-only
        /// filter silently.
        /// </summary>
        public Nullable<System.DateTime> CrdExpiry { get; set; }
        public string CrdId { get; set; }
        public Nullable<System.DateTime> CrdIssued { get; set; }
        public string CrwForeName { get; set; }
        public string CrwId { get; set; }
        public string CrwMiddleNames { get; set; }
        public string CrwSurname { get; set; }
        public string DocDesc { get; set; }
        public string DstDescription { get; set; }
        public string DstShortCode { get; set; }
        public Nullable<System.Boolean> IsCrewLock { get; set; }
        public string NatId { get; set; }
        public string Pcn { get; set; }
        public string Rank { get; set; }
        public Nullable<System.Int64> RnkSequenceNumber { get; set; }
        public string Smo { get; set; }
        public string VesName { get; set; }
    }

    /// <summary>
    /// This class and the endorsements class below differ in the casing of matching properties:
    /// CrwForeName against CrwForename, and RnkSequenceNumber against RnkSequencenumber.
    /// Case-sensitive name matching between the two will not pair those properties.
    /// </summary>
    [Serializable()]
    public class GetCrewCellDetailsExpiredCocResultRow
    {
        public GetCrewCellDetailsExpiredCocResultRow()
        {
        }
        /// <summary>
        /// AltSeverity is a nullable int, so sorting or thresholding on it must decide how null
        /// ranks. A comparison such as AltSeverity &gt; 1 is false for null.
        /// </summary>
        public Nullable<System.Int32> AltSeverity { get; set; }
        public string CntDesc { get; set; }
        public Nullable<System.DateTime> CrdExpiry { get; set; }
        public string CrdId { get; set; }
        public Nullable<System.DateTime> CrdIssued { get; set; }
        public Nullable<System.DateTime> CrdRevalid { get; set; }
        public string CrwCrewManagementOff { get; set; }
        public string CrwForeName { get; set; }
        public string CrwId { get; set; }
        public string CrwPcn { get; set; }
        public string CrwSurname { get; set; }
        public string DocDesc { get; set; }
        public string DocId { get; set; }
        public Nullable<System.Boolean> IsCrewLock { get; set; }
        public string Rank { get; set; }
        public Nullable<System.Int64> RnkSequenceNumber { get; set; }
        public Nullable<System.DateTime> SignOff { get; set; }
        public string VesId { get; set; }
        public string VesName { get; set; }
    }

    /// <summary>
    /// Besides the casing differences, this class carries VesCmo and VesSmo, where the CoC class
    /// has CrwCrewManagementOff, so the two cannot be treated as one shape.
    /// </summary>
    [Serializable()]
    public class GetCrewCellDetailsExpiredEndorsementsResultRow
    {
        public GetCrewCellDetailsExpiredEndorsementsResultRow()
        {
        }
        public Nullable<System.Int32> AltSeverity { get; set; }
        public string CntDesc { get; set; }
        public Nullable<System.DateTime> CrdExpiry { get; set; }
        public string CrdId { get; set; }
        public Nullable<System.DateTime> CrdIssued { get; set; }
        public Nullable<System.DateTime> CrdRevalid { get; set; }
        public string CrwForename { get; set; }
        public string CrwId { get; set; }
        public string CrwPcn { get; set; }
        public string CrwSurname { get; set; }
        public string DocDesc { get; set; }
        public string DocId { get; set; }
        public Nullable<System.Boolean> IsCrewLock { get; set; }
        public string Rank { get; set; }
        public Nullable<System.Int64> RnkSequencenumber { get; set; }
        public Nullable<System.DateTime> SignOff { get; set; }
        public string VesCmo { get; set; }
        public string VesId { get; set; }
        public string VesName { get; set; }
        public string VesSmo { get; set; }
    }

    /// <summary>
    /// The person name arrives as one Name string rather than split parts, and ActiveStatus and
    /// Docstatus are free text, so filters on them depend on exact string matches.
    /// </summary>
    [Serializable()]
    public class GetCrewCellDetailsExpiredTravelDocsResultRow
    {
        public GetCrewCellDetailsExpiredTravelDocsResultRow()
        {
        }
        public string ActiveStatus { get; set; }
        public string CrwId { get; set; }
        public string CurrentLastVessel { get; set; }
        public string Docstatus { get; set; }
        public string DocumentCountry { get; set; }
        public Nullable<System.DateTime> ExpiryDate { get; set; }
        public Nullable<System.Boolean> IsCrewLock { get; set; }
        public Nullable<System.DateTime> IssueDate { get; set; }
        public string Name { get; set; }
        public string Pcn { get; set; }
        public string Rank { get; set; }
        public string VesId { get; set; }
    }

    /// <summary>
    /// Its property set matches GetCrewWagesPagedResultRow except that the latter adds CcoRemarks,
    /// RnkShortCode and RnkShortName. CcoCost, CtsExcludeInAdditionalBonusCalculation and
    /// IsTemplateIncluded are non-nullable, so unset they read as 0m, false and false.
    /// </summary>
    [Serializable()]
    public class GetCrewWagesAssumptionDataPagedResultRow
    {
        public GetCrewWagesAssumptionDataPagedResultRow()
        {
        }
        public string AccountCode { get; set; }
        public Nullable<System.Int32> BccContractLength { get; set; }
        public string BccId { get; set; }
        public decimal CcoCost { get; set; }
        public string CcoId { get; set; }
        public string CtdDescription { get; set; }
        public Nullable<System.Int32> CtdSeq { get; set; }
        public string CtsCode { get; set; }
        public string CtsDescription { get; set; }
        public bool CtsExcludeInAdditionalBonusCalculation { get; set; }
        public string CtsId { get; set; }
        public Nullable<System.Boolean> CtsIsAfterOverlapPercentage { get; set; }
        public Nullable<System.Decimal> CtsSequenceNo { get; set; }
        /// <summary>
        /// IsAlreadyExsistsInDatabase is only a stored flag, and the class performs no lookup to
        /// set it. A null value must be handled separately from false.
        /// </summary>
        public Nullable<System.Boolean> IsAlreadyExsistsInDatabase { get; set; }
        public Nullable<System.Boolean> IsCateringCrew { get; set; }
        public Nullable<System.Boolean> IsNationalityApplicable { get; set; }
        public Nullable<System.Boolean> IsOfficer { get; set; }
        public Nullable<System.Boolean> IsSplitUpApplicableForCba { get; set; }
        public bool IsTemplateIncluded { get; set; }
        public string NatDescription { get; set; }
        public string NatId { get; set; }
        public string PsyId { get; set; }
        public string PsyYear { get; set; }
        public string RnkDescription { get; set; }
        public string RnkId { get; set; }
        public Nullable<System.Int64> RnkSequenceNumber { get; set; }
    }

    /// <summary>
    /// With no shared base type, copying from the assumption class into this one leaves CcoRemarks,
    /// RnkShortCode and RnkShortName null unless they are set explicitly.
    /// </summary>
    [Serializable()]
    public class GetCrewWagesPagedResultRow
    {
        public GetCrewWagesPagedResultRow()
        {
        }
        public string AccountCode { get; set; }
        public Nullable<System.Int32> BccContractLength { get; set; }
        public string BccId { get; set; }
        /// <summary>
        /// CcoCost cannot be null, so a missing cost becomes 0m and totals that sum it include that
        /// zero without any marker.
        /// </summary>
        public decimal CcoCost { get; set; }
        public string CcoId { get; set; }
        public string CcoRemarks { get; set; }
        public string CtdDescription { get; set; }
        public Nullable<System.Int32> CtdSeq { get; set; }
        public string CtsCode { get; set; }
        public string CtsDescription { get; set; }
        public bool CtsExcludeInAdditionalBonusCalculation { get; set; }
        public string CtsId { get; set; }
        public Nullable<System.Boolean> CtsIsAfterOverlapPercentage { get; set; }
        public Nullable<System.Decimal> CtsSequenceNo { get; set; }
        public Nullable<System.Boolean> IsAlreadyExsistsInDatabase { get; set; }
        public Nullable<System.Boolean> IsCateringCrew { get; set; }
        public Nullable<System.Boolean> IsNationalityApplicable { get; set; }
        public Nullable<System.Boolean> IsOfficer { get; set; }
        public Nullable<System.Boolean> IsSplitUpApplicableForCba { get; set; }
        public bool IsTemplateIncluded { get; set; }
        public string NatDescription { get; set; }
        public string NatId { get; set; }
        public string PsyId { get; set; }
        public string PsyYear { get; set; }
        public string RnkDescription { get; set; }
        public string RnkId { get; set; }
        public Nullable<System.Int64> RnkSequenceNumber { get; set; }
        public string RnkShortCode { get; set; }
        public string RnkShortName { get; set; }
    }

    /// <summary>
    /// RnkSequencenumber follows the lower-case "number" spelling of the endorsements class, not
    /// RnkSequenceNumber, which matters for name-based mapping.
    /// </summary>
    [Serializable()]
    public class GetCrwCellDetailsMfcResultRow
    {
        public GetCrwCellDetailsMfcResultRow()
        {
        }
        public string CplId { get; set; }
        public string CrwId { get; set; }
        public string DocDesc { get; set; }
        public string DocId { get; set; }
        public Nullable<System.Boolean> IsCrewLock { get; set; }
        public Nullable<System.DateTime> MfcExpiry { get; set; }
        public Nullable<System.DateTime> MfcIssued { get; set; }
        public string Name { get; set; }
        public string Pcn { get; set; }
        public string Rank { get; set; }
        /// <summary>
        /// An Int64 sequence that is null sorts before every number under nullable ordering, as
        /// with the other rank sequences.
        /// </summary>
        public Nullable<System.Int64> RnkSequencenumber { get; set; }
        public Nullable<System.DateTime> SignoffDate { get; set; }
        public string VesId { get; set; }
        public string VesName { get; set; }
    }

    /// <summary>
    /// InhTotalBase and InhTotalCurr are stored side by side with no conversion between them.
    /// InvalidAccCount, Zpcount and Totalrecords are plain nullable counts that the class neither
    /// computes nor checks.
    /// </summary>
    [Serializable()]
    public class GetEntityInvoiceListForAccrualsPagedResultRow
    {
        public GetEntityInvoiceListForAccrualsPagedResultRow()
        {
        }
        public string AccId { get; set; }
        public string CmpName { get; set; }
        public string CurId { get; set; }
        public Nullable<System.DateTime> InhDateSupInv { get; set; }
        public string InhId { get; set; }
        public string InhOrder { get; set; }
        public string InhReference1 { get; set; }
        public Nullable<System.Int16> InhStatus { get; set; }
        public Nullable<System.Decimal> InhTotalBase { get; set; }
        public Nullable<System.Decimal> InhTotalCurr { get; set; }
        public string InhVessel { get; set; }
        public string InhVoucher { get; set; }
        public Nullable<System.Int32> InvalidAccCount { get; set; }
        public string StatusCodeDescription { get; set; }
        public Nullable<System.Int32> Totalrecords { get; set; }
        public string VesselName { get; set; }
        public Nullable<System.Int32> Zpcount { get; set; }
    }

    /// <summary>
    /// Every property except LineCount carries the RechargeRecovery prefix. RechargeRecoveryTotal
    /// is nullable and is not derived from LineCount or any other value here.
    /// </summary>
    [Serializable()]
    public class GetEntityRechargeRecoverySummaryPagedResultRow
    {
        public GetEntityRechargeRecoverySummaryPagedResultRow()
        {
        }
        public Nullable<System.Int32> LineCount { get; set; }
        public string RechargeRecoveryCmpName { get; set; }
        public string RechargeRecoveryCompanyId { get; set; }
        public string RechargeRecoveryCoyId { get; set; }
        public Nullable<System.DateTime> RechargeRecoveryDateEntered { get; set; }
        public Nullable<System.Decimal> RechargeRecoveryTotal { get; set; }
        public string RechargeRecoveryVesselName { get; set; }
    }

    /// <summary>
    /// Quantities are nullable ints, so RecommendedQty - Rob is null when either is null:
    /// RecommendedQty 5 with Rob null gives null, not 5.
    /// </summary>
    [Serializable()]
    public class GetEntitySparePartForRequisitionResultRow
    {
        public GetEntitySparePartForRequisitionResultRow()
        {
        }
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string ComponentNotes { get; set; }
        public string CoyId { get; set; }
        public string Designer { get; set; }
        public string DglId { get; set; }
        public string DrawingPosition { get; set; }
        public string EpiId { get; set; }
        public Nullable<System.Boolean> IsCertificateReq { get; set; }
        public Nullable<System.Boolean> IsCritical { get; set; }
        public Nullable<System.Boolean> IsDangerousGoods { get; set; }
        public string MakerId { get; set; }
        public string MakerName { get; set; }
        public string MakerRefNo { get; set; }
        public Nullable<System.Int32> MappedComponentCount { get; set; }
        public string Model { get; set; }
        public string PartName { get; set; }
        public string PartNotes { get; set; }
        public Nullable<System.Int32> PendingOrderCount { get; set; }
        public string PlateSheetNo { get; set; }
        public Nullable<System.Int32> RecommendedQty { get; set; }
        public Nullable<System.Int32> Rob { get; set; }
        public Nullable<System.Int32> TotalRecords { get; set; }
        public string UnitId { get; set; }
        /// <summary>
        /// WarrentyEndDate keeps this spelling, so any mapping by property name must use it
        /// exactly.
        /// </summary>
        public Nullable<System.DateTime> WarrentyEndDate { get; set; }
    }

    /// <summary>
    /// Compared with the consolidated ledger class, this one adds AgentAcc, CostCenter, Reference1
    /// to Reference3, TravelDate, VesselAux, MemoExist and ProtasInvoiceNumber. InvoiceText takes
    /// the place of InhText.
    /// </summary>
    [Serializable()]
    public class GetEntPurchaseLedgerInvoicesDetailsResultRow
    {
        public GetEntPurchaseLedgerInvoicesDetailsResultRow()
        {
        }
        public string AgentAcc { get; set; }
        public Nullable<System.Decimal> Amount { get; set; }
        public Nullable<System.Decimal> AmountBase { get; set; }
        public string AstId { get; set; }
        public string CostCenter { get; set; }
        public string CoyId { get; set; }
        public string CurrencyId { get; set; }
        public Nullable<System.DateTime> DateInvoiceDue { get; set; }
        public Nullable<System.DateTime> DatePaid { get; set; }
        public Nullable<System.Int32> DetailsCount { get; set; }
        public string DocumentEttId { get; set; }
        public string DocumentId { get; set; }
        public string InhOrigin { get; set; }
        public Nullable<System.DateTime> InvoiceDate { get; set; }
        public string InvoiceHeaderId { get; set; }
        public string InvoiceNumber { get; set; }
        public string InvoiceOrderNumber { get; set; }
        public Nullable<System.Int32> InvoiceStatusCode { get; set; }
        public string InvoiceStatusName { get; set; }
        public string InvoiceText { get; set; }
        public string MaxAccountNumber { get; set; }
        /// <summary>
        /// MemoExist is a nullable flag, so null, false and true are three distinct states.
        /// </summary>
        public Nullable<System.Boolean> MemoExist { get; set; }
        public string PayRunNo { get; set; }
        public Nullable<System.DateTime> PostedDate { get; set; }
        public string ProtasInvoiceNumber { get; set; }
        public Nullable<System.DateTime> RecordedDate { get; set; }
        public string Reference1 { get; set; }
        public string Reference2 { get; set; }
        public string Reference3 { get; set; }
        public string RemittanceAdviceDocumentId { get; set; }
        public string SupplierCode { get; set; }
        public Nullable<System.Int32> SupplierCreditDays { get; set; }
        public string SupplierName { get; set; }
        public string SupplierType { get; set; }
        public Nullable<System.DateTime> TravelDate { get; set; }
        public string VesselAux { get; set; }
        public string VoucherNumber { get; set; }
        public string VoucherType { get; set; }
        public string VoucherTypeDesc { get; set; }
    }

    /// <summary>
    /// NetBookValue is stored, not derived, so changing FadAmountPurch, FadAmountDepr,
    /// FadImpairmentValue or FadResidualValue leaves it as it was.
    /// </summary>
    [Serializable()]
    public class GetFixedAssetHeaderListResultRow
    {
        public GetFixedAssetHeaderListResultRow()
        {
        }
        public string AccId { get; set; }
        public string ChdDesc { get; set; }
        public string CmpName { get; set; }
        public Nullable<System.Int32> DocumentCount { get; set; }
        public string DocumentEttId { get; set; }
        public string DocumentId { get; set; }
        public string FacId { get; set; }
        public string FacName { get; set; }
        public Nullable<System.Decimal> FadAmountDepr { get; set; }
        public Nullable<System.Decimal> FadAmountPurch { get; set; }
        public Nullable<System.Decimal> FadCreditAmount { get; set; }
        public Nullable<System.Decimal> FadImpairmentValue { get; set; }
        public Nullable<System.Decimal> FadResidualValue { get; set; }
        public Nullable<System.DateTime> FahDatePurch { get; set; }
        public string FahDesc { get; set; }
        public string FahId { get; set; }
        public Nullable<System.Int32> FahQty { get; set; }
        /// <summary>
        /// FahUsefulLifeInMonths is a nullable int. Dividing 1200m by it gives 50m for 24, null for
        /// null, and a DivideByZeroException for 0.
        /// </summary>
        public Nullable<System.Int32> FahUsefulLifeInMonths { get; set; }
        public string FahVoucher { get; set; }
        public string FapDescription { get; set; }
        public string FapId { get; set; }
        public string FapShortCode { get; set; }
        public string FasId { get; set; }
        public string FasName { get; set; }
        public string GllinkedJrnType { get; set; }
        public string GllinkedVoucher { get; set; }
        public string InhVoucher { get; set; }
        public string JrnCategory { get; set; }
        public string JrnType { get; set; }
        public Nullable<System.Decimal> NetBookValue { get; set; }
        public string ParentInvCoyId { get; set; }
        public string StatusLine { get; set; }
        /// <summary>
        /// TotalCount is per instance like the other total fields, so it is read from any one
        /// instance and is unavailable when there are none.
        /// </summary>
        public Nullable<System.Int32> TotalCount { get; set; }
    }
}
