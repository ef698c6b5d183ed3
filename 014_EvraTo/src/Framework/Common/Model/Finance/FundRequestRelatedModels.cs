/*
 * Defines the data shapes exchanged around fund requests: requests, responses, settings, memos,
 * documents, payments and dashboard rows. Almost every class is a plain bag of auto-properties
 * with no logic. The only behaviour is the computed DisplayText on the bank details and the change
 * notifications on the payment schedule row. Key names such as FrdId, FrmId, FrsId, FleetId and
 * CoyId recur across classes, and several request types nest the smaller ones as single objects or
 * lists. Two members carry JsonIgnore, so Newtonsoft.Json leaves them out of serialized payloads.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FRDetailsForVocuherResponse
    {
        /// <summary>
        /// S: Full Journal header details--Total amount,reference number,currency
        /// S: CreditAccount,DebitAccount 
        /// </summary>
        public EvraTo.Contracts.Custom.Accounts.ChartAccountDetailResponse CreditAccount;
        /// <summary>
        /// Unlike CreditAccount above, which is a public field, DebitAccount and the remaining
        /// members are properties. Newtonsoft.Json serializes public fields by default, so both
        /// accounts appear in JSON, but code that reflects over properties only will see
        /// DebitAccount and not CreditAccount.
        /// </summary>
        public EvraTo.Contracts.Custom.Accounts.ChartAccountDetailResponse DebitAccount { get; set; }
        public string RefNumber { get; set; }
        public string Currency { get; set; }
        public string CreditAccountDescription { get; set; }
        public string DebitAccountDescription { get; set; }
        /// <summary>
        /// Amount is nullable, so an absent total stays null rather than becoming 0.
        /// </summary>
        public decimal? Amount { get; set; }
        /// <summary>
        /// FundRequestDate is a non-nullable DateTime, so a payload that omits it deserializes to
        /// DateTime.MinValue instead of null.
        /// </summary>
        public DateTime FundRequestDate { get; set; }
    }
    public class FRExternalAndClientContactDetails
    {

        public string FccId { get; set; }
        public string FctId { get; set; }
        public string FltId { get; set; }
        public string FccName { get; set; }
        public string FccEmail { get; set; }
        public string FctDescription { get; set; }
        /// <summary>
        /// IsDeleted is a plain bool and reads false whenever it is not set.
        /// </summary>
        public bool IsDeleted { get; set; }
    }
    public class FRHeaderDetailsResponse
    {
        public string FrdId { get; set; }
        public string Status { get; set; }
        public string FleetId { get; set; }
        public string FleetName { get; set; }
        public string ReferenceNo { get; set; }
        public string CurId { get; set; }
        public DateTime? StartPeriod { get; set; }
        public DateTime? EndPeriod { get; set; }
        /// <summary>
        /// VesselCount and ExcludedVesCount are separate nullable values; nothing in this class
        /// derives one from the other.
        /// </summary>
        public int? VesselCount { get; set; }
        public int? ExcludedVesCount { get; set; }
        public decimal? TotalFundReq { get; set; }
        public string CrAccDesc { get; set; }
        public string CrAccId { get; set; }
        public string BudgetType { get; set; }
        public string BudgetTypeID { get; set; }
        public string FRReference { get; set; }
        public DateTime? IssueDate { get; set; }
        public string SentFrom { get; set; }
    }
    /// <summary>
    /// Rows of this shape travel as the InvoiceBalaceDetails list of FundReqDetailSaveRequest, each
    /// tied to its row by FrmId.
    /// </summary>
    public class FRInvBalanceDetails
    {
        public string IbdId { get; set; }
        public string FrmId { get; set; }
        public string FnlId { get; set; }
        public decimal? Amount { get; set; }
        public string Description { get; set; }
    }
    public class FrJournalVesDetReq
    {
        public string CoyId { get; set; }
        /// <summary>
        /// FromDate and ToDate are non-nullable, so an omitted bound arrives as DateTime.MinValue,
        /// whereas the ReqFrom and ReqTo values returned below are nullable.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
    }
    public class FrJournalVesDetRes
    {
        public string FrdId { get; set; }
        public string FleetId { get; set; }
        public string FrmId { get; set; }
        public string FleetName { get; set; }
        public DateTime? ReqFrom { get; set; }
        public DateTime? ReqTo { get; set; }
        public string FundRefId { get; set; }
        public string CurId { get; set; }
        public decimal? OutstandingAmt { get; set; }
        public bool? IsNOI { get; set; }
    }
    public class FRNoiDashboardVesselListReq
    {
        public string FrdId { get; set; }
        /// <summary>
        /// IsAssignees is a byte rather than a bool, so it carries a number from 0 to 255 and
        /// defaults to 0.
        /// </summary>
        public byte IsAssignees { get; set; }
        public string SearchCoyId { get; set; }
        public string SearchVesselName { get; set; }
    }
    public class FrRegenValidationRequest
    {
        public string FrdId { get; set; }
        public string FrmId { get; set; }
    }
    public class FRSubForAplValidationResponse
    {
        public string Message { get; set; }
        /// <summary>
        /// The lower-case name means the JSON key is "vesDetails" under Newtonsoft's default
        /// contract resolver, unlike the capitalised keys elsewhere.
        /// </summary>
        public List<FNVesselDetails> vesDetails { get; set; }
    }
    public class FRValidationResponse
    {
        public string ValidationMessage { get; set; }
        public string ValidationType { get; set; }
        /// <summary>
        /// IsOverrideCur is non-nullable and defaults to false when the response does not set it.
        /// </summary>
        public bool IsOverrideCur { get; set; }
    }
    public class FRVesBudgetDetails
    {
        public string FrmId { get; set; }
        public string FvbId { get; set; }
        public string AccountId { get; set; }
        public string Description { get; set; }
        public decimal? Amount { get; set; }
    }
    public class FRVoucherMappingRequest
    {
        public string FrmId { get; set; }
        public string VoucherNo { get; set; }
        public string CoyId { get; set; }
        /// <summary>
        /// VoucherNo and TempVoucher are both held as strings, unlike the nullable int
        /// VoucherNumber on FunReqDetRecPaymentDetails.
        /// </summary>
        public string TempVoucher { get; set; }
        public bool IsDeleted { get; set; }
    }
    public class FundDetAnalysisReq
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// With Newtonsoft's default contract resolver the JSON key keeps this lower-case spelling,
        /// "officeId", while OfficeId on the response below is capitalised.
        /// </summary>
        public string officeId { get; set; }
        /// <summary>
        /// StatusIds is a single string, whereas FundReqPeriodListRequest carries its statuses as a
        /// list of strings.
        /// </summary>
        public string StatusIds { get; set; }
    }
    public class FundDetAnalysisRes
    {
        public string OfficeId { get; set; }
        public string OfficeName { get; set; }
        public decimal? RequestedAmt { get; set; }
        public decimal? ReceivedAmt { get; set; }
        public decimal? RemainingAmt { get; set; }
        public bool IsOpen { get; set; }
        public bool IsSelected { get; set; }
        /// <summary>
        /// FRClosedPercentage and the three amounts are stored as given; this class does not
        /// compute the remaining amount or the percentage from the others.
        /// </summary>
        public decimal? FRClosedPercentage { get; set; }
    }
    public class FundReminderEmailRequest
    {
        /// <summary>
        /// Recipients and CcRecipients are lists here, while FundRequestDetRes holds its recipients
        /// as single strings, so moving values between the two needs a split or join.
        /// </summary>
        public List<string> Recipients { get; set; }
        public List<string> CcRecipients { get; set; }

        public string FrdId { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public string SenderEmail { get; set; }
    }
    public class FundReportDownloadRequest
    {
        public string FrdId { get; set; }
        public string EttId { get; set; }
        public string ReportType { get; set; }
        /// <summary>
        /// IsNOI is a plain bool here, so it defaults to false, while the upload request below uses
        /// a nullable bool that can also be null.
        /// </summary>
        public bool IsNOI { get; set; }
    }
    public class FundReportUploadRequest
    {
        public string FrdId { get; set; }
        public string FleetId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public bool? IsNOI { get; set; }
    }
    public class FundReqBankDetails
    {
        public string FundReqId { get; set; }
        public string AccountCompanyId { get; set; }
        public string Address { get; set; }
        public string BadId { get; set; }
        public string BankPaymentId { get; set; }
        public string BenificiaryAccountNumber { get; set; }
        public string BenificiaryName { get; set; }
        public string CountryId { get; set; }
        public string CoyId { get; set; }
        public string CurrencyId { get; set; }
        public string Description { get; set; }
        public string Iban { get; set; }
        public string Name { get; set; }
        public string OtherDetails { get; set; }
        public string PostCode { get; set; }
        public string SortCode { get; set; }
        public string State { get; set; }
        public string SwiftCode { get; set; }
        public string Town { get; set; }
        /// <summary>
        /// Type is a non-nullable int and reads 0 when not supplied.
        /// </summary>
        public int Type { get; set; }

        public string ChartDescription { get; set; }

        public string FrmId { get; set; }

        /// <summary>
        /// DisplayText is computed on read and excluded from JSON, so it never round-trips. It
        /// joins AccountCompanyId and ChartDescription with one space: "A1" and "Cash" give "A1
        /// Cash". C# concatenation treats null as empty, so a null ChartDescription gives "A1 "
        /// with a trailing space.
        /// </summary>
        [JsonIgnore]
        public string DisplayText => AccountCompanyId + " " + ChartDescription;

    }
    public class FundReqBankMapping
    {
        /// <summary>
        /// FrsId shares its key name with FundReqSetting, FundReqExtraInfo and
        /// FundReqExtraordinaryItem; FbmId and AccId identify this mapping row and its account.
        /// </summary>
        public string FrsId { get; set; }
        public string FbmId { get; set; }
        public string AccId { get; set; }
        public bool IsDeleted { get; set; }
    }
    /// <summary>
    /// Groups everything saved for one fleet's configuration in a single request: the setting
    /// record, its bank account mappings, the inclusion flags and any logos to remove.
    /// </summary>
    public class FundReqConfigSettingRequest
    {
        public string FleetId { get; set; }
        public FundReqSetting FundReqSetting { get; set; }
        public List<FundReqBankMapping> FundReqBankAccounts { get; set; }
        public FundReqExtraInfo Inclusion { get; set; }

        /// <summary>
        /// RefetchAfterSave is a plain flag carried to the receiver and defaults to false.
        /// </summary>
        public bool RefetchAfterSave { get; set; }

        /// <summary>
        /// Each logo entry to delete carries only FrlId and SeqNo.
        /// </summary>
        public List<FundReqLogo> FundReqLogosToDelete { get; set; }
    }
    public class FundReqDashboardDetails
    {
        public string FrdId { get; set; }
        public string ClientName { get; set; }
        public string CurrId { get; set; }
        public DateTime? StartPeriod { get; set; }
        public DateTime? EndPeriod { get; set; }
        /// <summary>
        /// The sums come in pairs, one in the row's CurrId and one with a USD suffix. Both values
        /// of each pair are supplied separately, since no conversion happens in this class.
        /// </summary>
        public decimal? SumOfFundReq { get; set; }
        public int SchPaymentCount { get; set; }
        public int VesselsCount { get; set; }
        public decimal? SumOfTotalReceived { get; set; }
        public decimal? SumOfPendingFunding { get; set; }
        public decimal? SumOfFundReqUSD { get; set; }
        public decimal? SumOfTotalReceivedUSD { get; set; }
        public decimal? SumOfPendingFundingUSD { get; set; }

        public int PromiseToPayCount { get; set; }

        /// <summary>
        /// IsNOI is nullable here, so a row can report true, false or no value at all.
        /// </summary>
        public bool? IsNOI { get; set; }

        public string FnlId { get; set; }
        public string FnlName { get; set; }
        public string FnlDescription { get; set; }
        public string FundReqTypeID { get; set; }
        public string ClosedFundReqReason { get; set; }
        public int EscalationEmailCount { get; set; }
        public DateTime? IssueDate { get; set; }
        public string SentFrom { get; set; }
        public string SentFromId { get; set; }
    }
    public class FundReqDashboardRequest
    {
        public string FltId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string StatusIds { get; set; }
    }
    /// <summary>
    /// Saves one request's details in a single call, keyed by FrdId, with three lists.
    /// VesselDetails uses FundRequestPeriodDetails, which differs from the similarly named
    /// FundReqPeriodDetails further down.
    /// </summary>
    public class FundReqDetailSaveRequest
    {
        public string FrdId { get; set; }
        public List<FundRequestPeriodDetails> VesselDetails { get; set; }
        public List<FRInvBalanceDetails> InvoiceBalaceDetails { get; set; }
        public List<FundReqNOIDetails> ExtraordinaryItems { get; set; }
    }
    public class FundReqDetailStatusRequest
    {
        public string FrdId { get; set; }
        public string FundReqStatus { get; set; }
        public string Reason { get; set; }
        public DateTime? IssueDate { get; set; }
        public string FnlId { get; set; }
        /// <summary>
        /// RecPaymentDetails lets a status change carry several received-payment rows, whereas
        /// FunReqPromiseToPayRequest carries only one.
        /// </summary>
        public List<FunReqDetRecPaymentDetails> RecPaymentDetails { get; set; }
    }
    public class FundReqDocumentDetails
    {
        public string EttId { get; set; }
        public string FrdId { get; set; }
        public string FileName { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
        public string EtxId { get; set; }
        public string FRReportType { get; set; }
    }
    public class FundReqExtraInfo
    {
        public string FrsId { get; set; }
        public string FriId { get; set; }
        public bool IsPoAccrual { get; set; }
        public bool IsPrevMonActual { get; set; }
        public bool IsIncInsurance { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsAASeriesBal { get; set; }
        /// <summary>
        /// The as-at values are strings here and in FundReqSetting, but DateTime? in
        /// FundReqGenerateRequest and FundReqPeriodDetails, so they must be parsed or formatted
        /// when moved between those types.
        /// </summary>
        public string InterVessAsAtDate { get; set; }
        public string OwnersAsAtDate { get; set; }
    }
    public class FundReqExtraordinaryItem
    {
        public string FrsId { get; set; }
        public string FeiId { get; set; }
        public string ItemDescription { get; set; }
        public bool IsDeleted { get; set; }
    }
    public class FundReqGenerateRequest
    {
        public string FrdId { get; set; }
        public string FleetId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// IsFRConfig is non-nullable and defaults to false; all the dates in this request are
        /// nullable.
        /// </summary>
        public bool IsFRConfig { get; set; }
        public DateTime? AsAtDate { get; set; }
        public string FRTypeId { get; set; }
        public string FRReference { get; set; }
        public DateTime? OwnersAsAtDate { get; set; }
        public DateTime? IntervesselAsAtDate { get; set; }
    }
    public class FundReqGenerateResponse
    {
        public string FrdId { get; set; }
        /// <summary>
        /// FrdId is returned together with IsRegenerate and a CorrelationId string carried back to
        /// the caller.
        /// </summary>
        public bool IsRegenerate { get; set; }
        public string CorrelationId { get; set; }
    }
    public class FundReqLogo
    {
        public string FrlId { get; set; }
        /// <summary>
        /// SeqNo is a nullable int, so a logo may arrive without a sequence number.
        /// </summary>
        public int? SeqNo { get; set; }
    }
    public class FundReqMemo
    {
        public string FfmId { get; set; }
        public string FundReqDetailsId { get; set; }
        public string From { get; set; }
        /// <summary>
        /// From and AlternateToUserName are free strings, while the recipient is also held
        /// separately as ToUserId.
        /// </summary>
        public string AlternateToUserName { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public DateTime? Date { get; set; }
        public string MemoNoteTypeId { get; set; }
        public string ToUserId { get; set; }
        public bool IsResolved { get; set; }

    }
    public class FundReqMemoDetails
    {
        public string MemoId { get; set; }
        public DateTime? MemoDate { get; set; }
        public string Title { get; set; }
        public string MemoType { get; set; }
        public string SentFrom { get; set; }
        public string SentTo { get; set; }
        public bool? Resolved { get; set; }
    }
    public class FundReqMemoRequest
    {
        /// <summary>
        /// Combines the memo record to store, the email fields to send with it, and the id of the
        /// memo being answered, if any.
        /// </summary>
        public FundReqMemo FundReqMemoToSave { get; set; }
        public MemoEmailFields EmailParameters { get; set; }
        public string RepliedToMemoId { get; set; }
    }
    public class FundReqMemoType
    {
        public string FntId { get; set; }
        public string FntName { get; set; }
        /// <summary>
        /// FntMessage and FntReplyRequested are ints rather than bools and default to 0.
        /// </summary>
        public int FntMessage { get; set; }
        public int FntReplyRequested { get; set; }
    }
    public class FundReqNOIDetails
    {
        public string VeiId { get; set; }
        public string FrdId { get; set; }
        public string Description { get; set; }
        public decimal? Amount { get; set; }
        public string FrmId { get; set; }
        public bool IsDeleted { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// IsDeleted and IsNOIDashboard are plain bools and default to false; Amount is nullable.
        /// </summary>
        public bool IsNOIDashboard { get; set; }
    }
    public class FundReqNOIDocumentDetails
    {
        public string EttId { get; set; }
        public string FrdId { get; set; }
        public string CoyId { get; set; }
        public string VesselName { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string FileName { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
        public string EtxId { get; set; }
        public string FrmId { get; set; }
    }
    /// <summary>
    /// The only class here that raises change notifications, so a bound view updates when the day
    /// count or split changes.
    /// </summary>
    public class FundReqPaymentScheduleDetails : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for NoOfDays and SplitPer; both start at 0.
        /// </summary>
        int _days;
        decimal _per;

        public string FrpId { get; set; }
        public int NoOfDays
        {
            get { return this._days; }
            // Each assignment raises events even when the value is unchanged. It raises "DueOn" as
            // well as "NoOfDays", so listeners reread DueOn, although this setter does not itself
            // change DueOn.
            set
            {
                this._days = value;
                this.NotifyPropertyChanged("NoOfDays");
                this.NotifyPropertyChanged("DueOn");
            }
        }
        public decimal SplitPer
        {
            get { return this._per; }
            // Setting SplitPer raises only its own name; nothing else is announced.
            set
            {
                this._per = value;
                this.NotifyPropertyChanged("SplitPer");
            }
        }
        /// <summary>
        /// FrpId and DueOn are plain auto-properties, so assigning them directly raises no
        /// PropertyChanged event.
        /// </summary>
        public DateTime? DueOn { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Both setters pass the property name explicitly, so the CallerMemberName default is not
        /// used here; a call without an argument would report the calling member's name.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // With no subscribers the event is null and the method does nothing.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    public class FundReqPaymentScheduleRequest
    {
        public string FrdId { get; set; }
    }
    /// <summary>
    /// Describes a stored request period with its status, logos, reference and as-at dates. It
    /// differs from FundRequestPeriodDetails, which holds per-vessel budget data.
    /// </summary>
    public class FundReqPeriodDetails
    {
        public string FleetId { get; set; }
        public string FundReqId { get; set; }
        public DateTime? FrdStartDate { get; set; }
        public DateTime? FrdEndDate { get; set; }
        public string StausId { get; set; }
        public string StausShortCode { get; set; }
        public string StausIdDesc { get; set; }
        public List<FundReqLogo> Logos { get; set; }
        public string CurId { get; set; }
        public decimal? RecPercent { get; set; }
        public string FrdRefNumber { get; set; }
        public DateTime? FrdGeneratedOn { get; set; }
        public bool Frd_IsNOI { get; set; }
        public string FRTypeID { get; set; }
        public DateTime? OwnersAsAtDate { get; set; }
        public DateTime? IntervesselAsAtDate { get; set; }
    }
    public class FundReqPeriodListRequest
    {
        public string FleetId { get; set; }
        public DateTime? FrdStartDate { get; set; }
        public DateTime? FrdEndDate { get; set; }
        public List<string> StausList { get; set; }
        public List<string> FundReqList { get; set; }
        /// <summary>
        /// FrdName is excluded from JSON, so it is never sent and always arrives null on the
        /// receiving side.
        /// </summary>
        [JsonIgnore]
        public string FrdName { get; set; }
    }
    public class FundReqReceiptsDetails
    {
        public string CoyId { get; set; }
        public string VesselName { get; set; }
        public string Voucher { get; set; }
        /// <summary>
        /// AmountOrig, TotalAmt, TotalRequested and TotalPending are independent nullable values;
        /// this class does not compute any total.
        /// </summary>
        public decimal? AmountOrig { get; set; }
        public DateTime? DateTran { get; set; }
        public decimal? TotalAmt { get; set; }
        public string FrmId { get; set; }
        public string JrnType { get; set; }
        public decimal? TotalRequested { get; set; }
        public decimal? TotalPending { get; set; }
        public bool? IsNOI { get; set; }
        public string CurrId { get; set; }
    }
    public class FundReqSetting
    {
        public string FrsId { get; set; }
        public string ClientId { get; set; }
        public string CurId { get; set; }
        public decimal? floatInclusion { get; set; }
        public string BudgetSplit { get; set; }
        public string Frequency { get; set; }
        /// <summary>
        /// PreparationDay, StartPeriod and EndPeriod are nullable bytes, limited to 0–255;
        /// GenerateFundReqConfigDetail uses the same types for its periods.
        /// </summary>
        public byte? PreparationDay { get; set; }
        public byte? StartPeriod { get; set; }
        public byte? EndPeriod { get; set; }
        public decimal? Recoverable { get; set; }
        public string ChhId { get; set; }
        public DateTime? DueDate { get; set; }
        public string MgmtOfficeId { get; set; }
        public string FundReqTypeId { get; set; }
        public string AccCode { get; set; }
        public bool IsEscalationEmailDisable { get; set; }
        public string FltId { get; set; }
        public bool IsFundReqAutomation { get; set; }
        public string InterVesselAccountCodeDetails { get; set; }
        public string OwnersAccountCodeDetails { get; set; }
        /// <summary>
        /// The two as-at values are strings, matching FundReqExtraInfo but not the DateTime? fields
        /// of the generate request.
        /// </summary>
        public string InterVessAsAtDate { get; set; }
        public string OwnersAsAtDate { get; set; }
        public bool IsShowVesselNameForSheet { get; set; }
        /// <summary>
        /// AllowBudgetRounding and ExcludeZeroBudgetItems are nullable, so an unset value is
        /// distinct from false, unlike the plain bool flags above.
        /// </summary>
        public bool? AllowBudgetRounding { get; set; }
        public bool? ExcludeZeroBudgetItems { get; set; }
    }
    public class DisbInvListDetails
    {
        public string GltId { get; set; }
        public string CoyId { get; set; }
        public string CmpId { get; set; }
        public string GltVoyage { get; set; }
        public string JrnShortDesc { get; set; }
        public string CmpName { get; set; }
        public DateTime? GltDateTran { get; set; }
        public string GltVoucher { get; set; }
        public string CurrId { get; set; }
        public string ChhAccAgents { get; set; }       
        public decimal? Amount { get; set; }
        /// <summary>
        /// ErrorMsg and PriorityErr are strings carried with each row; nothing in this class sets
        /// them.
        /// </summary>
        public string ErrorMsg { get; set; }
        public string PriorityErr { get; set; }
    }
    /// <summary>
    /// Pairs search criteria with the shared PagedRequest so a listing can be filtered and paged in
    /// one request.
    /// </summary>
    public class DisbInvListDetailsReq
    {
        public DisbInvListDetailsSearchReq DisbInvListDetailsSearchReq { get; set; }
        public EvraTo.DataServices.Shared.Contracts.PagedRequest PagedRequest { get; set; }
    }
    public class DisbInvListDetailsSearchReq
    {        
        public string CoyId { get; set; }
        public string Voucher { get; set; }
    }
    /// <summary>
    /// Inherits its paging members from BasePagedRequest and adds the filters.
    /// </summary>
    public class EntitySelectForPayInvRequest:Model.BaseContracts.BasePagedRequest
    {
        public string CoyId { get; set; }
        public bool? IsInterCmp { get; set; }
        public string SessionId { get; set; }
        public string CompanyId { get; set; }
        public List<string> SupplierIds { get; set; }
        /// <summary>
        /// Both match flags are given an explicit initial value of false, the same value a bool has
        /// by default.
        /// </summary>
        public bool IsProbableMatch { get; set; } = false;
        public bool IsMatchPayment { get; set; } = false;
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
    public class FundRequestContact
    {
        public string ContactId { get; set; }
        public string ContactType { get; set; }
        public string UserId { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// IsForDel is a nullable bool, so each contact can be marked true, false or left unset.
        /// </summary>
        public bool? IsForDel { get; set; }
        public string EscalationLevel { get; set; }
    }
    public class FundRequestContactReq
    {
        /// <summary>
        /// Sends a fleet's full contact list together with its FltId in a single request.
        /// </summary>
        public List<FundRequestContact> ContactList { get; set; }
        public string FltId { get; set; }
    }
    public class FundRequestDetRes
    {
        public string FleetName { get; set; }
        public string CurrId { get; set; }
        public string ClientName { get; set; }
        public DateTime? SubmittedDate { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// CcRecipients and ToRecipients are single strings, unlike the lists on
        /// FundReminderEmailRequest.
        /// </summary>
        public string CcRecipients { get; set; }
        public string ToRecipients { get; set; }
        public string SenderEmail { get; set; }
    }
    public class FundRequestPeriodDetails
    {
        public string AccountCompanyId { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// The exclude and override flags are plain bools and read false when omitted;
        /// OverrideBudgetDays and FrmOverrideBudgetAmount are nullable.
        /// </summary>
        public bool IsExcludeVesselFromFundRequest { get; set; }
        public bool IsOverrideBudgetPeriod { get; set; }
        public string VesselName { get; set; }
        public DateTime? ManagementStartDate { get; set; }
        public DateTime? ManagementEndDate { get; set; }
        public string FrmId { get; set; }
        public int? OverrideBudgetDays { get; set; }
        public string BadId { get; set; }
        public string BudgetStatus { get; set; }
        public string BudgetSplit { get; set; }
        public DateTime? BudgetStartDate { get; set; }
        public DateTime? BudgetEndDate { get; set; }
        public DateTime? RunCostEnd { get; set; }
        public decimal? FrmOverrideBudgetAmount { get; set; }
    }
    public class FundRequestSelectedMemoDetails
    {
        public string FromName { get; set; }
        public string ToName { get; set; }
        public string Category { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// MemoDate is non-nullable, so an omitted date deserializes to DateTime.MinValue.
        /// </summary>
        public DateTime MemoDate { get; set; }
        public string Message { get; set; }
    }
    public class FundReqVesselDetails
    {
        public string VesselName { get; set; }
        public string CoyId { get; set; }
        public decimal? FundAmount { get; set; }
        public string TypeOfClient { get; set; }
        public string MgmtOffice { get; set; }
        public string MgmtType { get; set; }
        public decimal? FundReceived { get; set; }
    }
    public class FunReqDetRecPaymentDetails
    {
        public string FrrId { get; set; }
        public decimal? Amount { get; set; }
        public DateTime? ReceivedOn { get; set; }
        public string VesselName { get; set; }
        public int? VoucherNumber { get; set; }
        public string CoyId { get; set; }
        public string FrpId { get; set; }
        /// <summary>
        /// AmountUSD is non-nullable and reads 0 when omitted, while Amount is nullable and stays
        /// null.
        /// </summary>
        public decimal AmountUSD { get; set; }
    }
    public class FunReqExtraOrdItemsAuditLogDetRequest
    {
        public string FrdId { get; set; }
        public string CoyId { get; set; }
    }
    public class FunReqPromiseToPayRequest
    {
        /// <summary>
        /// Carries one payment row for the request given by FrdId, unlike the list on
        /// FundReqDetailStatusRequest.
        /// </summary>
        public FunReqDetRecPaymentDetails RecPaymentDetails { get; set; }
        public string FrdId { get; set; }
    }
    public class GenerateFundReqConfigDetail
    {
        public string FnReqFreq { get; set; }
        /// <summary>
        /// ExtraOrdinItemCount is a plain int and defaults to 0.
        /// </summary>
        public int ExtraOrdinItemCount { get; set; }
        public byte? StartPeriod { get; set; }
        public byte? EndPeriod { get; set; }
        public string BudgetType { get; set; }
        public string BudgetTypeID { get; set; }
        public string OwnersAccId { get; set; }
        public string IntervesselAccId { get; set; }
        public string OwnersAsAtId { get; set; }
        public string IntervessAsAtId { get; set; }
    }
    public class GetEntityCostApprovalDetailsRequest
    {
        /// <summary>
        /// The lower-case pagedRequest name becomes the JSON key "pagedRequest" under Newtonsoft's
        /// default resolver.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.PagedRequest pagedRequest { get; set; }
        public bool IsShowAllDepartment { get; set; }
        public string CoyId { get; set; }
        /// <summary>
        /// Status is an int, while UserMenuItemType uses the shared enumeration type.
        /// </summary>
        public int Status { get; set; }
        public EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType UserMenuItemType { get; set; }
    }
    public class GetVATCompanyListResponse
    {
        /// <summary>
        /// The underscored names are used as the JSON keys when Newtonsoft's default contract
        /// resolver is applied.
        /// </summary>
        public string VRC_ID { get; set; }
        public string InvFNL_Name { get; set; }
        public string CompanyName { get; set; }
        public string CategoryFNL_Name { get; set; }
        public string ForEntityCoy { get; set; }
    }
}
