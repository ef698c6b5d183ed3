/*
 * Typed client for the accounts web API, where each method wraps one endpoint under
 * api/v1/AccountsAPI and hands back the reply as the declared type. Calls that send a request
 * object go through the inherited PostAsJSon helper with that object as the JSON body. Lookups
 * with no body, or with a single id or flag, go through the inherited Get helper with the value
 * passed after the route. No method holds state, checks its input or reshapes the result; only the
 * route, the body type and the reply type differ between them. The caller's cancellation token
 * goes straight to the helper, and any exception the helper throws reaches the caller through the
 * await.
 */
namespace EvraTo.Framework.Common.DataServices.CoreApiServices
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.DataServices.WebApiServices;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Framework.Common.Model.Accounts;
    using EvraTo.DataServices.Shared.Contracts;
    public partial class AccountsServiceCoreAPI : WebApiService, IAccountsServiceCoreAPI
    {
        #region APInvoices

        /// <summary>
        /// The CorePagedRequest wrapper carries the PaidInvoicesByPayRunNoRequest criteria, and the
        /// reply is read as a PagedResponse around a list of PaymentRunDetail rows; to get more
        /// rows, the caller sends another request.
        /// </summary>
        public async Task<PagedResponse<List<PaymentRunDetail>>> GetPFPaidInvoicesByPayRunNoPaged(CorePagedRequest<PaidInvoicesByPayRunNoRequest> request, CancellationToken token)
        {            
            // PostAsJSon takes the reply type as its first generic argument and the body type as
            // its second, the same order used by every post in this class; the route is relative,
            // so the helper supplies the host.
            return await PostAsJSon<PagedResponse<List<PaymentRunDetail>>, CorePagedRequest<PaidInvoicesByPayRunNoRequest>>("api/v1/AccountsAPI/GetPFPaidInvoicesByPayRunNoPaged", request, token);
        }

        /// <summary>
        /// Sends a PFAPInvoicePostingRequest to the create endpoint and returns the server's
        /// AccountsPayablePostingSummary unchanged.
        /// </summary>
        public async Task<AccountsPayablePostingSummary> InvoicePostingDisbPostCreate(PFAPInvoicePostingRequest request, CancellationToken token)
        {
            return await PostAsJSon<AccountsPayablePostingSummary, PFAPInvoicePostingRequest>("api/v1/AccountsAPI/InvoicePostingDisbPostCreate", request, token);
        }

        /// <summary>
        /// Same reply type as the create call, but the body is DisbPostInvRequest named through its
        /// Contracts.Custom.Accounts path instead of the using directives, and it goes to the
        /// update route.
        /// </summary>
        public async Task<AccountsPayablePostingSummary> InvoicePostingDisbPostUpdate(Contracts.Custom.Accounts.DisbPostInvRequest request, CancellationToken token)
        {
            return await PostAsJSon<AccountsPayablePostingSummary, Contracts.Custom.Accounts.DisbPostInvRequest>("api/v1/AccountsAPI/InvoicePostingDisbPostUpdate", request, token);
        }
        /// <summary>
        /// The bool comes straight from the deserialized reply body; this method attaches no
        /// meaning of its own to true or false.
        /// </summary>
        public async Task<bool> SelectInvoiceForPayment(APSelectInvoiceForPaymentReq request, CancellationToken token)
        {
            return await PostAsJSon<bool, APSelectInvoiceForPaymentReq>("api/v1/AccountsAPI/SelectInvoiceForPayment", request, token);
        }
        /// <summary>
        /// Paged query using the same wrapper pattern as the pay-run query, with
        /// AccountsPayableInvoiceToConfirmRequest as the criteria type and AccountsPayableInvoice
        /// rows in the page.
        /// </summary>
        public async Task<PagedResponse<List<AccountsPayableInvoice>>> GetPFPayableInvoicesToConfirm(CorePagedRequest<AccountsPayableInvoiceToConfirmRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, CorePagedRequest<AccountsPayableInvoiceToConfirmRequest>>("api/v1/AccountsAPI/GetPFPayableInvoicesToConfirm", request, token);
        }
        /// <summary>
        /// Shares its request and reply types with ConfirmManualPayment further down; only the
        /// route differs, so choosing between the two methods chooses the server endpoint.
        /// </summary>
        public async Task<ConfirmPaymentResponse> PFConfirmManualPayment(ConfirmPaymentRequest request, CancellationToken token)
        {
            return await PostAsJSon<ConfirmPaymentResponse, ConfirmPaymentRequest>("api/v1/AccountsAPI/PFConfirmManualPayment", request, token);
        }
        /// <summary>
        /// Unlike the paged queries, the body is the plain FinaliseInvoiceRequest and the reply is
        /// a whole list with no paging wrapper.
        /// </summary>
        public async Task<List<AccountsPayableInvoice>> GetAccPayableInvoiceToFinalise(FinaliseInvoiceRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AccountsPayableInvoice>, FinaliseInvoiceRequest>("api/v1/AccountsAPI/GetAccPayableInvoiceToFinalise", request, token);
        }
        /// <summary>
        /// Paged query that reuses the AccountsPayableInvoice row type, with
        /// AccountsPayableInvoiceRequest as the criteria.
        /// </summary>
        public async Task<PagedResponse<List<AccountsPayableInvoice>>> GetPFAgentOutstandingBalances(CorePagedRequest<AccountsPayableInvoiceRequest> request, CancellationToken token)
        {
            return await PostAsJSon<PagedResponse<List<AccountsPayableInvoice>>, CorePagedRequest<AccountsPayableInvoiceRequest>>("api/v1/AccountsAPI/GetPFAgentOutstandingBalances", request, token);
        }
        #endregion
      
        #region FleetTree
        /// <summary>
        /// Get takes the token as its first argument and the route after it, the reverse of
        /// PostAsJSon, which takes the token last; no route values are passed here.
        /// </summary>
        public async Task<List<UserMenuItem>> GetPFFleetTree(CancellationToken token)
        {
            return await Get<List<UserMenuItem>>(token, "api/v1/AccountsAPI/GetPFFleetTree");
        }
        #endregion

        #region AccountsPayable
        /// <summary>
        /// The list of strings is whatever the finalise endpoint sends back; this method neither
        /// reads nor filters it.
        /// </summary>
        public async Task<List<string>> PFFinaliseAccountsPayable(FinaliseAccountsPayableRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<string>, FinaliseAccountsPayableRequest>("api/v1/AccountsAPI/PFFinaliseAccountsPayable", request, token);
        }
        /// <summary>
        /// Takes the same DisbPostInvRequest type as InvoicePostingDisbPostUpdate and returns the
        /// same summary type, but posts to the bunker invoice route.
        /// </summary>
        public async Task<AccountsPayablePostingSummary> PostBunkerInv(Contracts.Custom.Accounts.DisbPostInvRequest request, CancellationToken token)
        {
            return await PostAsJSon<AccountsPayablePostingSummary, Contracts.Custom.Accounts.DisbPostInvRequest>("api/v1/AccountsAPI/PostBunkerInv", request, token);
        }

        /// <summary>
        /// A single endpoint covers both matching and deleting; which one happens is decided from
        /// the PFDeleteInvoiceRequest contents on the server, not here.
        /// </summary>
        public async Task<DeleteInvoiceResponse> MatchOrDeleteInvoice(PFDeleteInvoiceRequest request, CancellationToken token)
        {
            return await PostAsJSon<DeleteInvoiceResponse, PFDeleteInvoiceRequest>("api/v1/AccountsAPI/MatchOrDeleteInvoice", request, token);
        }
        #endregion

        #region AccountsReceivable        
        /// <summary>
        /// The UpdateResponse&lt;bool&gt; wrapper is passed back as received, so the caller has to
        /// inspect it to learn the outcome of the ledger update.
        /// </summary>
        public async Task<UpdateResponse<bool>> PFARUpdateLedger(PFARUpdateLedgerRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, PFARUpdateLedgerRequest >("api/v1/AccountsAPI/PFARUpdateLedger", request, token);
        }
        /// <summary>
        /// Same reply wrapper as the ledger update, with a PFARRevInvRequest body sent to the
        /// reversal route.
        /// </summary>
        public async Task<UpdateResponse<bool>> PFARPostReversal(PFARRevInvRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, PFARRevInvRequest>("api/v1/AccountsAPI/PFARPostReversal", request, token);
        }
        #endregion

        /// <summary>
        /// The pay run number is produced by the server and returned as the raw string reply.
        /// </summary>
        public async Task<string> GenerateAccountsPayablePayRunNumber(GenerateAccountsPayablePayRunNumberRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, GenerateAccountsPayablePayRunNumberRequest>("api/v1/AccountsAPI/GenerateAccountsPayablePayRunNumber", request, token);
        }

        /// <summary>
        /// Posts the XML generation request; the reply is read only as a bool, not as the XML
        /// content.
        /// </summary>
        public async Task<bool> GeneratePaymentXML(GeneratePaymentXMLRequest request, CancellationToken token)
        {
            return await PostAsJSon<bool, GeneratePaymentXMLRequest>("api/v1/AccountsAPI/GeneratePaymentXML", request, token);
        }
        /// <summary>
        /// Same body and reply types as PFConfirmManualPayment, sent to the route without the PF
        /// prefix.
        /// </summary>
        public async Task<ConfirmPaymentResponse> ConfirmManualPayment(ConfirmPaymentRequest request, CancellationToken token)
        {
            return await PostAsJSon<ConfirmPaymentResponse, ConfirmPaymentRequest>("api/v1/AccountsAPI/ConfirmManualPayment", request, token);
        }
        /// <summary>
        /// Returns the payee and bank rows for the given request as one unpaged list.
        /// </summary>
        public async Task<List<PayeeBankDetail>> GetAccPayablePayeeAndBankForElectronic(GetAccPayablePayeeAndBankForElectronicRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<PayeeBankDetail>, GetAccPayablePayeeAndBankForElectronicRequest>("api/v1/AccountsAPI/GetAccPayablePayeeAndBankForElectronic", request, token);
        }

        /// <summary>
        /// AR invoice posting shares the UpdateResponse&lt;bool&gt; reply shape with the ledger
        /// update and the reversal.
        /// </summary>
        public async Task<UpdateResponse<bool>> PFARPostInvoice(PFARPostInvRequest request, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<bool>, PFARPostInvRequest>("api/v1/AccountsAPI/PFARPostInvoice", request, token);
        }

        /// <summary>
        /// The header and comparator calls below share the request and reply types, so only the
        /// route decides which report section is returned.
        /// </summary>
        public async Task<List<ProjectReportHeaderInvoiceResponse>> GetProjectReportHeaderInvoice(ProjectReportHeaderInvoiceRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ProjectReportHeaderInvoiceResponse>, ProjectReportHeaderInvoiceRequest>("api/v1/AccountsAPI/GetProjectReportHeaderInvoice", request, token);
        }

        public async Task<List<ProjectReportHeaderInvoiceResponse>> GetProjectReportComparatorInvoice(ProjectReportHeaderInvoiceRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<ProjectReportHeaderInvoiceResponse>, ProjectReportHeaderInvoiceRequest>("api/v1/AccountsAPI/GetProjectReportComparatorInvoice", request, token);
        }

        public async Task<bool> CheckMonthlyBudgetDistributionExist(MonthlyBudgetExistRequest request, CancellationToken token)
        {
            // The body type is written as Model.Finance.MonthlyBudgetExistRequest, resolved from
            // this namespace, while the parameter uses the short name.
            return await PostAsJSon<bool, Model.Finance.MonthlyBudgetExistRequest>("api/v1/AccountsAPI/CheckMonthlyBudgetDistributionExist", request, token);
        }

        /// <summary>
        /// The flag has no body to travel in, so it is passed to Get to fill the {0} slot in the
        /// route.
        /// </summary>
        public async Task<List<BankGroupResponse>> GetBankGroups(bool isForTransferFile, CancellationToken token)
        {
            return await Get<List<BankGroupResponse>>(token, "api/v1/AccountsAPI/GetBankGroups/{0}", isForTransferFile);
        }

        /// <summary>
        /// Returns the list of ints from the reply as is; this method gives the values no meaning.
        /// </summary>
        public async Task<List<int>> GetAuthLevelOfUser(CancellationToken token)
        {
            return await Get<List<int>>(token, "api/v1/AccountsAPI/GetAuthLevelOfUser");
        }

        #region Confirm Payment
        /// <summary>
        /// Parameterless lookup; the only input beyond the route is the cancellation token.
        /// </summary>
        public async Task<List<InvoiceReasonCategoryResponse>> GetInvoiceReasonCategory(CancellationToken token)
        {
            return await Get<List<InvoiceReasonCategoryResponse>>(token, "api/v1/AccountsAPI/GetInvoiceReasonCategory");
        }

        public async Task<List<VesselSalesInvoiceFooterType>> GetVesselSalesInvoiceFooterType(CancellationToken token)
        {
            return await Get<List<VesselSalesInvoiceFooterType>>(token, "api/v1/AccountsAPI/GetVesselSalesInvoiceFooterType");
        }

        public async Task<List<VesselSalesInvoiceTemplateType>> GetVesselSalesInvoiceTemplateType(CancellationToken token)
        {
            return await Get<List<VesselSalesInvoiceTemplateType>>(token, "api/v1/AccountsAPI/GetVesselSalesInvoiceTemplateType");
        }
        #endregion

        public async Task<List<JournalTypeDetails>> GetEntityJournalType(CancellationToken token)
        {
            return await Get<List<JournalTypeDetails>>(token, "api/v1/AccountsAPI/GetEntityJournalType");
        }

        public async Task<List<FinPosStmntMappDet>> GetFinPosStmntMappDet(CancellationToken token)
        {
            return await Get<List<FinPosStmntMappDet>>(token, "api/v1/AccountsAPI/GetFinPosStmntMappDet");
        }

        public async Task<List<JournalApprovalQuestionDetail>> GetJournalApprovalQuestion(CancellationToken token)
        {
            return await Get<List<JournalApprovalQuestionDetail>>(token, "api/v1/AccountsAPI/GetJournalApprovalQuestion");
        }

        #region TaxRecordMaintainer
        public async Task<List<TaxCodeAndRate>> GetTaxCodesAndRatesForMaintainer(CancellationToken token)
        {
            return await Get<List<TaxCodeAndRate>>(token, "api/v1/AccountsAPI/GetTaxCodesAndRatesForMaintainer");
        }

        /// <summary>
        /// countryId is passed to Get to fill the {0} slot in the route; the tax id call below
        /// follows the same pattern.
        /// </summary>
        public async Task<List<TaxCodeAndRate>> GetTaxCodesAndRates(string countryId, CancellationToken token)
        {
            return await Get<List<TaxCodeAndRate>>(token, "api/v1/AccountsAPI/GetTaxCodesAndRates/{0}", countryId);
        }

        public async Task<List<TaxCodeAndRate>> GetTaxCodeRates(string taxId, CancellationToken token)
        {
            return await Get<List<TaxCodeAndRate>>(token, "api/v1/AccountsAPI/GetTaxCodeRates/{0}", taxId);
        }
        #endregion

        /// <summary>
        /// Returns a single AvailableChartMasterResponse object rather than a list.
        /// </summary>
        public async Task<AvailableChartMasterResponse> GetAvailableChartMasters(CancellationToken token)
        {
            return await Get<AvailableChartMasterResponse>(token, "api/v1/AccountsAPI/GetAvailableChartMasters");
        }

        #region  ChartReport
        /// <summary>
        /// Each audit log call in this group sends one id through the route slot and receives a
        /// list of log rows of its own type.
        /// </summary>
        public async Task<List<ControllerAuditLogDetail>> GetControllerAuditLog(string coyId, CancellationToken token)
        {
            return await Get<List<ControllerAuditLogDetail>>(token, "api/v1/AccountsAPI/GetControllerAuditLog/{0}",coyId);
        }

        public async Task<List<CompanyBankAuditLogDetail>> GetCompanyBankAuditLogs(string coyId, CancellationToken token)
        {
            return await Get<List<CompanyBankAuditLogDetail>>(token, "api/v1/AccountsAPI/GetCompanyBankAuditLogs/{0}", coyId);
        }

        public async Task<List<ClientChartAuditLogDetail>> GetClientChartAuditLogs(string clientChartHeaderId, CancellationToken token)
        {
            return await Get<List<ClientChartAuditLogDetail>>(token, "api/v1/AccountsAPI/GetClientChartAuditLogs/{0}", clientChartHeaderId);
        }

        public async Task<List<OperatingChartAuditLogDetail>> GetOperatingChartAuditLogs(string chartHeaderId, CancellationToken token)
        {
            return await Get<List<OperatingChartAuditLogDetail>>(token, "api/v1/AccountsAPI/GetOperatingChartAuditLogs/{0}", chartHeaderId);
        }

        /// <summary>
        /// Parameterless lookup that returns VesselChartInfo rows for the extract.
        /// </summary>
        public async Task<List<VesselChartInfo>> GetVesselsForCalroVikExtract(CancellationToken token)
        {
            return await Get<List<VesselChartInfo>>(token, "api/v1/AccountsAPI/GetVesselsForCalroVikExtract");
        }
        #endregion
             
        /// <summary>
        /// Takes the company id the same way as the audit log calls.
        /// </summary>
        public async Task<List<RCRecalcLogDetails>> GetRcRecalcAuditLogs(string coyId, CancellationToken token)
        {
            return await Get<List<RCRecalcLogDetails>>(token, "api/v1/AccountsAPI/GetRcRecalcAuditLogs/{0}", coyId);
        }

        /// <summary>
        /// Sends the master chart id through the route slot and returns its report definition rows.
        /// </summary>
        public async Task<List<MasterChartReportDefinitionDetail>> GetMasterChartReportDefinitions(string masterChartId, CancellationToken token)
        {
            return await Get<List<MasterChartReportDefinitionDetail>>(token, "api/v1/AccountsAPI/GetMasterChartReportDefinitions/{0}", masterChartId);
        }

        public async Task<List<IncomeStmntDet>> GetEntIncomeStmntDef(CancellationToken token)
        {
            return await Get<List<IncomeStmntDet>>(token, "api/v1/AccountsAPI/GetEntIncomeStmntDef");
        }

        /// <summary>
        /// Interface voucher counts come back as MtsInterfaceVoucherCountResponse, a different
        /// reply type from the count call at the end of the class.
        /// </summary>
        public async Task<MtsInterfaceVoucherCountResponse> GetMtsPendingAndErrorVoucherCount(CancellationToken token)
        {
            return await Get<MtsInterfaceVoucherCountResponse>(token, "api/v1/AccountsAPI/GetMtsPendingAndErrorVoucherCount");
        }

        public async Task<List<BudgetMaintainerHeader>> GetBudgetGlblAssumpHeaderList(CancellationToken token)
        {
            return await Get<List<BudgetMaintainerHeader>>(token, "api/v1/AccountsAPI/GetBudgetGlblAssumpHeaderList");
        }

        /// <summary>
        /// Returns a single BudgetMaintainerHeaderDetail rather than a list of headers.
        /// </summary>
        public async Task<BudgetMaintainerHeaderDetail> GetLatestBudgetChart(CancellationToken token)
        {
            return await Get<BudgetMaintainerHeaderDetail>(token, "api/v1/AccountsAPI/GetLatestBudgetChart");
        }

        public async Task<List<UnitOfMeasureMain>> GetUnitOfMeasureList(CancellationToken token)
        {
            return await Get<List<UnitOfMeasureMain>>(token, "api/v1/AccountsAPI/GetUnitOfMeasureList");
        }       

        /// <summary>
        /// Lists the service items for a company id, while the next method fetches a single item by
        /// its own id.
        /// </summary>
        public async Task<List<VesselBasicServiceItemDetail>> GetVesselBasicServiceItemList(string coyId, CancellationToken token)
        {
            return await Get<List<VesselBasicServiceItemDetail>>(token, "api/v1/AccountsAPI/GetVesselBasicServiceItemList/{0}", coyId);
        }        

        public async Task<VesselBasicServiceItemDetail> GetVesselBasicServiceItem(string vbsId, CancellationToken token)
        {
            return await Get<VesselBasicServiceItemDetail>(token, "api/v1/AccountsAPI/GetVesselBasicServiceItem/{0}", vbsId);
        }

        /// <summary>
        /// The invoice id fills the route slot, and the reply is read as an InvoiceTemporaryHeader.
        /// </summary>
        public async Task<InvoiceTemporaryHeader> GetSalesInvoiceDetailByInvId(string invoiceId, CancellationToken token)
        {
            return await Get<InvoiceTemporaryHeader>(token, "api/v1/AccountsAPI/GetSalesInvoiceDetailByInvId/{0}", invoiceId);
        }

        /// <summary>
        /// The chart id is sent as a bare string body rather than in the route, and the reply is an
        /// UpdateResponse&lt;string&gt;.
        /// </summary>
        public async Task<UpdateResponse<string>> RebuildChartOfAccountAccReports(string chartId, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, string>("api/v1/AccountsAPI/RebuildChartOfAccountAccReports", chartId, token);
        }

        /// <summary>
        /// Follows the same bare string body pattern as the chart rebuild, with the client chart id
        /// as the body.
        /// </summary>
        public async Task<UpdateResponse<string>> RebuildClientChartAccReportSeq(string clientChartId, CancellationToken token)
        {
            return await PostAsJSon<UpdateResponse<string>, string>("api/v1/AccountsAPI/RebuildClientChartAccReportSeq", clientChartId, token);
        }


        #region CrewInvoice5970
        /// <summary>
        /// The paper and electronic confirm-payment lists below use different request types but
        /// return the same CrewInvoiceBeneficiaryDetail rows.
        /// </summary>
        public async Task<List<CrewInvoiceBeneficiaryDetail>> GetCrewInvoiceConfirmPaymentList(GetCrewInvoiceConfirmPaymentListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewInvoiceBeneficiaryDetail>, GetCrewInvoiceConfirmPaymentListRequest>("api/v1/AccountsAPI/GetCrewInvoiceConfirmPaymentList", request, token);
        }

        public async Task<List<CrewInvoiceBeneficiaryDetail>> GetCrewInvoiceConfirmPaymentElectronicList(GetCrewInvoiceConfirmPaymentElectronicListRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewInvoiceBeneficiaryDetail>, GetCrewInvoiceConfirmPaymentElectronicListRequest>("api/v1/AccountsAPI/GetCrewInvoiceConfirmPaymentElectronicList", request, token);
        }

        /// <summary>
        /// Returns CrewAccountsPayableInvoice rows, a crew-specific row type that differs from the
        /// general payable invoice lists.
        /// </summary>
        public async Task<List<CrewAccountsPayableInvoice>> GetCrewInvoicesToFinalise(CrewInvoicesToFinaliseRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewAccountsPayableInvoice>, CrewInvoicesToFinaliseRequest>("api/v1/AccountsAPI/GetCrewInvoicesToFinalise", request, token);
        }

        /// <summary>
        /// Crew allotment posting returns the same AccountsPayablePostingSummary type as the other
        /// invoice posting calls.
        /// </summary>
        public async Task<AccountsPayablePostingSummary> CrewAllotmentInvoicePosting(CrewAllotmentInvoicePostingRequest request, CancellationToken token)
        {
            return await PostAsJSon<AccountsPayablePostingSummary, CrewAllotmentInvoicePostingRequest>("api/v1/AccountsAPI/CrewAllotmentInvoicePosting", request, token);
        }

        /// <summary>
        /// The merged result is returned as the raw string reply; the entity variant below differs
        /// only in its request type and route.
        /// </summary>
        public async Task<string> MergeElectronicPaymentXML(MergeElectronicPaymentXMLRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, MergeElectronicPaymentXMLRequest>("api/v1/AccountsAPI/MergeElectronicPaymentXML", request, token);
        }
        public async Task<string> MergeEntityElectronicPaymentXML(EntityMergeXmlRequest request, CancellationToken token)
        {
            return await PostAsJSon<string, EntityMergeXmlRequest>("api/v1/AccountsAPI/MergeEntityElectronicPaymentXML", request, token);
        }
        /// <summary>
        /// Uses GetCrewInvoicesToFinaliseRequest, a different type from the
        /// CrewInvoicesToFinaliseRequest taken by GetCrewInvoicesToFinalise.
        /// </summary>
        public async Task<List<CrewInvoiceBeneficiaryDetail>> GetCrewFinalisePaymentList(GetCrewInvoicesToFinaliseRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<CrewInvoiceBeneficiaryDetail>, GetCrewInvoicesToFinaliseRequest>("api/v1/AccountsAPI/GetCrewFinalisePaymentList", request, token);
        }
        #endregion

        #region  FixedAssets

        /// <summary>
        /// The subclass id fills the route slot, and the reply is a single
        /// FixedAssetSubclassResponse.
        /// </summary>
        public async Task<FixedAssetSubclassResponse> GetFixedAssetSubclassDetailById(string fixedAssetSubclassId, CancellationToken token)
        {
            return await Get<FixedAssetSubclassResponse>(token, "api/v1/AccountsAPI/GetFixedAssetSubclassDetailById/{0}", fixedAssetSubclassId);
        }
        #endregion

        #region AR Memo 
        /// <summary>
        /// Returns the memo list for one AR invoice header id passed through the route slot.
        /// </summary>
        public async Task<List<InvoiceMemoResponse>> GetEntityARInvoiceMemoList(string invoiceHeaderId, CancellationToken token)
        {
            return await Get<List<InvoiceMemoResponse>>(token, "api/v1/AccountsAPI/GetEntityARInvoiceMemoList/{0}", invoiceHeaderId);
        }
        #endregion

        /// <summary>
        /// Parameterless count query; the reply is read as TravelInterfaceVoucherCountResponse, not
        /// as the interface count type used earlier.
        /// </summary>
        public async Task<TravelInterfaceVoucherCountResponse> GetPendingErrorAndRevalidateVoucherCount(CancellationToken token)
        {
            return await Get<TravelInterfaceVoucherCountResponse>(token, "api/v1/AccountsAPI/GetPendingErrorAndRevalidateVoucherCount");
        }
    }
}
