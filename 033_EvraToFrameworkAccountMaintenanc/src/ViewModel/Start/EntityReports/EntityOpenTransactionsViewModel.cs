/*
 * Collects filter choices for an entity open-transactions report and queues that report for
 * generation. Initialise sets default options, builds the accounting-company lookup and the
 * auxiliary request, then loads the auxiliary types. Picking a company fetches its details, fills
 * the date range and builds From and To account lookups restricted to that company's chart; the
 * two account callbacks keep From ordered no later than To. Print validates the inputs, then
 * PrintAsync picks a report template by cost type and output format, fills its parameters by name,
 * submits it and broadcasts the returned request id. The company fetch, the auxiliary type load
 * and the print all go through one shared current cancellation token, which each of them releases
 * and recreates before starting.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Threading;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class EntityOpenTransactionsViewModel : BaseNavigationViewModel
    {
        #region Fields

        private bool _invalidAccountRange;
        /// <summary>
        /// Id returned when a report request is queued; PrintAsync treats null or empty as a failed
        /// submission.
        /// </summary>
        private string _reportRequestId;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        private string _chartHeaderId;
        private bool _isFromAccountSelected;
        private ChartDetailAccountLookupControlViewModel _fromAccountLookup;
        private ChartDetailAccountLookupControlViewModel _toAccountLookup;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private string _fromAccountId;
        private string _toAccountId;
        private bool _isVesselCost;
        private bool _isAuxillaryCost;
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        /// <summary>
        /// Auxiliary types loaded in Initialise; the first entry's Identifier becomes the default
        /// CodeTypeId of AuxiliaryRequest.
        /// </summary>
        private List<Lookup> _entityAuxiliaryTypeList;
        private GeneralAuxiliaryRequestViewModel _auxiliaryRequest;
        private RelayCommand _printCommand;

        #endregion Fields

        #region Properties
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set
            {
                Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }
        /// <summary>
        /// Set by the company selection callback, to an empty string when the selection is cleared;
        /// validation requires a non-blank value.
        /// </summary>
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        /// <summary>
        /// Cleared in Initialise and given a sample value only in design mode; the account lookup
        /// filters take the chart header from the fetched company instead.
        /// </summary>
        public string ChartHeaderId
        {
            get { return _chartHeaderId; }
            set
            {
                Set(() => ChartHeaderId, ref _chartHeaderId, value);
            }
        }
        /// <summary>
        /// True whenever the From lookup holds an item with an entity, even if that entity's
        /// AccountId is blank.
        /// </summary>
        public bool IsFromAccountSelected
        {
            get { return _isFromAccountSelected; }
            set
            {
                Set(() => IsFromAccountSelected, ref _isFromAccountSelected, value);
            }
        }
        public ChartDetailAccountLookupControlViewModel FromAccountLookup
        {
            get { return _fromAccountLookup; }
            set
            {
                Set(() => FromAccountLookup, ref _fromAccountLookup, value);
            }
        }
        public ChartDetailAccountLookupControlViewModel ToAccountLookup
        {
            get { return _toAccountLookup; }
            set
            {
                Set(() => ToAccountLookup, ref _toAccountLookup, value);
            }
        }
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }
        public string FromAccountId
        {
            get { return _fromAccountId; }
            set
            {
                Set(() => FromAccountId, ref _fromAccountId, value);
            }
        }
        public string ToAccountId
        {
            get { return _toAccountId; }
            set
            {
                Set(() => ToAccountId, ref _toAccountId, value);
            }
        }
        /// <summary>
        /// PrintAsync checks IsAuxillaryCost first, so when both flags are true the auxiliary
        /// report is built; when neither is true nothing is submitted.
        /// </summary>
        public bool IsVesselCost
        {
            get { return _isVesselCost; }
            set
            {
                Set(() => IsVesselCost, ref _isVesselCost, value);
            }
        }
        public bool IsAuxillaryCost
        {
            get { return _isAuxillaryCost; }
            set
            {
                Set(() => IsAuxillaryCost, ref _isAuxillaryCost, value);
            }
        }
        /// <summary>
        /// Output format is chosen in the order PDF, then Excel, then Word. IsExcel also decides
        /// which template is loaded, so with IsPDF and IsExcel both true the Excel template is
        /// fetched but exported as PDF.
        /// </summary>
        public bool IsPDF
        {
            get { return _isPDF; }
            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
        }
        public bool IsExcel
        {
            get { return _isExcel; }
            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
        }
        public bool IsWord
        {
            get { return _isWord; }
            set
            {
                Set(() => IsWord, ref _isWord, value);
            }
        }
        public List<Lookup> EntityAuxiliaryTypeList
        {
            get { return _entityAuxiliaryTypeList; }
            set
            {
                Set(() => EntityAuxiliaryTypeList, ref _entityAuxiliaryTypeList, value);
            }
        }
        public GeneralAuxiliaryRequestViewModel AuxiliaryRequest
        {
            get
            {
                return _auxiliaryRequest;
            }
            set
            {
                Set(() => AuxiliaryRequest, ref _auxiliaryRequest, value);
            }
        }

        /// <summary>
        /// Created on first access and cached; Cleanup drops the cached instance. No can-execute
        /// predicate is given, so the command stays enabled and Print does the validation.
        /// </summary>
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));

        #endregion Properties

        #region Ctor

        /// <summary>
        /// In design mode fills sample company, accounts, dates and options so the designer shows
        /// data; at run time all setup happens in Initialise.
        /// </summary>
        public EntityOpenTransactionsViewModel()
            : base("Entity Open Transactions", "Entity Open Transactions", null)
        {
            if (IsInDesignMode)
            {
                INavigationContext navigationContext = Default.NavigationContext.DesignContext();
                ChartHeaderId = "ABM100100000";
                AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(Default.NavigationContext.DesignContext(), null) { SelectedItem = new AccountingCompanyPreviewViewModel { Entity = new AccountingCompanyPreview { AccountingCompanyId = "VPLN" } } };
                FromAccountLookup = new ChartDetailAccountLookupControlViewModel(navigationContext, null)
                {
                    SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse { AccountId = "1100100", ChartDescription = "Account Vessel List" }, navigationContext),
                };
                ToAccountLookup = new ChartDetailAccountLookupControlViewModel(navigationContext, null)
                {
                    SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse { AccountId = "1100200", ChartDescription = "Account Finance" }, navigationContext),
                };
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
                IsAuxillaryCost = true;
                IsPDF = true;
            }
        }
        #endregion Ctor

        #region Implementation
        /// <summary>
        /// Validation rules are registered before any property is set. AuxiliaryRequest must exist
        /// before the auxiliary types are awaited, because GetEntityAuxiliaryTypeList writes its
        /// CodeTypeId.
        /// </summary>
        protected async override void Initialise()
        {
            CreateValidationRules();
            IsVesselCost = true;
            IsExcel = true;
            ChartHeaderId = null;
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            AuxiliaryRequest = new GeneralAuxiliaryRequestViewModel(new GeneralAuxiliaryRequest { Active = true }, NavigationContext, false);
            await GetEntityAuxiliaryTypeList();
        }
        private void CreateValidationRules()
        {            
            // Each rule returns a message for an invalid value and null or empty for a valid one.
            AddPropertyValidation(() => AccountingCompanyId, () => { return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null; });
            // The To account is required only once a From account is selected; the rule is keyed
            // to ToAccountId but reads the lookups' selected items.
            AddPropertyValidation(() => ToAccountId,
              () =>
              {
                  string error = string.Empty;
                  if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null)
                  {
                      if (ToAccountLookup == null || ToAccountLookup.SelectedItem == null || string.IsNullOrWhiteSpace(ToAccountLookup.SelectedItem.AccountId))
                      {
                          error = "To account is missing.";
                      }
                  }
                  return error;
              });
           
            AddPropertyValidation(() => FromDate,
           () =>
           {
               string error = string.Empty;
               if (!FromDate.HasValue && !FromDate.HasValue)
               {
                   error = "From date is missing.";
               }
               return error;
           }
           );
            AddPropertyValidation(() => ToDate,
                 () =>
                 {
                     string error = string.Empty;
                     if (!ToDate.HasValue && !ToDate.HasValue)
                     {
                         error = "To date is missing.";
                     }
                     // Runs only when both dates are set and replaces any earlier message; for
                     // example From on the 10th and To on the 1st of the same month gives the
                     // ordering error.
                     if ((FromDate.HasValue) && (ToDate.HasValue) && (ToDate < FromDate))
                     {
                         error = "To Date should be greater than or equal to From Date.";
                     }
                     return error;
                 }
                 );
        }
        /// <summary>
        /// The id is written before the fetch so validation sees the new company at once. Any
        /// request still running on the shared token is released before this fetch starts; if the
        /// fetch is cancelled the response stays null and the dates and lookups keep their previous
        /// state.
        /// </summary>
        private async void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            AccountingCompanyId = selectedItem != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
            if (selectedItem != null && selectedItem.Entity != null)
            {
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                AccountingCompanyPreview response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest { AccountingCompanyId = selectedItem.Entity.AccountingCompanyId, IsCalledFromAP = false }, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null)
                {
                    // The range defaults from the company's financial year start to now, and the
                    // account ids are reset because the new lookups start without selections.
                    FromDate = response.FinancialYearStartDate;
                    ToDate = DateTime.Now;
                    FromAccountId = null;
                    ToAccountId = null;
                    IsFromAccountSelected = false;
                    // Both lookups are filtered to the fetched company's chart header and to
                    // financial posting accounts, with inactive accounts included.
                    FromAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, FromAccountCodeLookupChanged, "DEBIT");
                    FromAccountLookup.Filter = new ChartAccountDetailRequest()
                    {
                        ChartHeaderId = response.ChartHeaderId,
                        ChdPosting = AccountType.Financial.GetKeyValue(),
                        IsPayingAccount = false,
                        FetchOnlyActiveAccounts = false
                    };
                    ToAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, ToAccountCodeLookupChanged, "CREDIT");
                    ToAccountLookup.Filter = new ChartAccountDetailRequest()
                    {
                        ChartHeaderId = response.ChartHeaderId,
                        ChdPosting = AccountType.Financial.GetKeyValue(),
                        IsPayingAccount = false,
                        FetchOnlyActiveAccounts = false
                    };
                }
            }
            else
            {
                // With no company, the lookups and dates are cleared so validation fails until a
                // company is chosen again.
                FromAccountLookup = null;
                FromAccountId = null;
                ToAccountLookup = null;
                ToAccountId = null;
                FromDate = null;
                ToDate = null;
                ToAccountId = null;
            }
            // Refreshes command state after the selection-driven changes.
            RaiseCommandChanges();
        }
        /// <summary>
        /// Keeps From ordered before To by string comparison of account ids: with From "1100200"
        /// and To "1100100" the comparison is positive, so a warning is shown and the From
        /// selection is cleared.
        /// </summary>
        private void FromAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            FromAccountId = selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountId) ? selectedItem.Entity.AccountId : null;
            IsFromAccountSelected = selectedItem != null && selectedItem.Entity != null ? true : false;
            if (FromAccountId != null && ToAccountLookup.SelectedItem != null)
            {
                if ((string.Compare(FromAccountId, ToAccountLookup.SelectedItem.AccountId) > 0))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Sequence of From Account and To Account is invalid.");
                    FromAccountLookup.SelectedItem = null;
                }
            }

            // Clearing the From account also clears the To account, so a To selection never stands
            // without a From.
            if (FromAccountLookup.SelectedItem == null && ToAccountLookup != null)
            {
                ToAccountLookup.SelectedItem = null;
            }
            RaiseCommandChanges();
        }
        /// <summary>
        /// Records the To id, then checks the order using the AccountId of both lookups' current
        /// items; a To that sorts before From is rejected and cleared.
        /// </summary>
        private void ToAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            ToAccountId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountId : null;
            if (FromAccountLookup.SelectedItem != null && ToAccountLookup.SelectedItem != null)
            {
                if ((string.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) > 0))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Sequence of From Account and To Account is invalid.");
                    ToAccountLookup.SelectedItem = null;
                }
            }
            RaiseCommandChanges();
        }
        /// <summary>
        /// Submission runs only when every validation rule passes; PrintAsync is started without
        /// awaiting and manages the busy state itself.
        /// </summary>
        public void Print()
        {
            if (Validate())
            {
                PrintAsync();
            }
        }
        /// <summary>
        /// The busy count is raised before anything else and lowered in finally, so it stays
        /// balanced on success, failure or cancellation.
        /// </summary>
        private async Task PrintAsync()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest;
                if (IsAuxillaryCost)
                {
                    if (IsExcel)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.TemplateEntityOpenTransAuxiliaryExcelRpt.GetKeyValue(), cancelToken);
                    }
                    else
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.TemplateEntityOpenTransAuxiliaryReport.GetKeyValue(), cancelToken);
                    }
                    if (reportRequest != null)
                    {
                        // The same format choice is made in both branches: PDF first, then XLSX,
                        // otherwise DOCX.
                        reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.XLSX : ReportExportTypes.DOCX;
                        reportRequest.FriendlyFileName = "Entity Open Transaction Auxiliary Report";
                        // Parameter names are matched by substring, so any name containing
                        // "@Company" receives the company id; each value is wrapped in a one-item
                        // list.
                        foreach (var parameterSet in reportRequest.ReportParameters)
                        {
                            if (parameterSet.ParameterName.Contains("@Company"))
                            {
                                parameterSet.ValueToSet = new List<object> { AccountingCompanyId };
                            }
                            if (parameterSet.ParameterName.Contains("@DateFrom"))
                            {
                                // Dates are cut to midnight and marked Unspecified, so a local
                                // value at 14:35 becomes midnight of the same day with no time
                                // zone attached.
                                parameterSet.ValueToSet = new List<object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                            }
                            if (parameterSet.ParameterName.Contains("@DateTo"))
                            {
                                parameterSet.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                            }
                            if (parameterSet.ParameterName.Contains("@AccountFrom"))
                            {
                                parameterSet.ValueToSet = new List<object> { FromAccountId };
                            }
                            if (parameterSet.ParameterName.Contains("@AccountTo"))
                            {
                                parameterSet.ValueToSet = new List<object> { ToAccountId };
                            }
                            if (parameterSet.ParameterName.Contains("@AuxCodeType"))
                            {
                                // Only the auxiliary template receives the auxiliary code type.
                                parameterSet.ValueToSet = new List<object> { AuxiliaryRequest.CodeTypeId };
                            }
                        }
                        // A null or empty id means the request was not accepted; otherwise the
                        // user is told it is queued and the id is broadcast.
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelToken);
                        if (string.IsNullOrEmpty(_reportRequestId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                            SendRequestMessenger(_reportRequestId);
                        }
                    }
                    else
                    {
                        // Shown when no report template is returned for the file name.
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found.");
                    }
                }
                else if (IsVesselCost)
                {
                    if (IsExcel)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.TemplateEntityOpenTransVesselExcelRpt.GetKeyValue(), cancelToken);
                    }
                    else
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.TemplateEntityOpenTransVesselReport.GetKeyValue(), cancelToken);
                    }
                    if (reportRequest != null)
                    {
                        reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.XLSX : ReportExportTypes.DOCX;
                        reportRequest.FriendlyFileName = "Entity Open Transaction Vessel Report";
                        foreach (var parameterSet in reportRequest.ReportParameters)
                        {
                            if (parameterSet.ParameterName.Contains("@Company"))
                            {
                                parameterSet.ValueToSet = new List<object> { AccountingCompanyId };
                            }
                            if (parameterSet.ParameterName.Contains("@DateFrom"))
                            {
                                parameterSet.ValueToSet = new List<object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                            }
                            if (parameterSet.ParameterName.Contains("@DateTo"))
                            {
                                parameterSet.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                            }
                            if (parameterSet.ParameterName.Contains("@AccountFrom"))
                            {
                                parameterSet.ValueToSet = new List<object> { FromAccountId };
                            }
                            if (parameterSet.ParameterName.Contains("@AccountTo"))
                            {
                                parameterSet.ValueToSet = new List<object> { ToAccountId };
                            }
                        }
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelToken);
                        if (string.IsNullOrEmpty(_reportRequestId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                            SendRequestMessenger(_reportRequestId);
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found.");
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// The parameter shadows the field of the same name. The message is sent through the
        /// default messenger tagged with this view model's navigation context id and asks that the
        /// downloaded file be opened and a success message shown.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = _reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Updated, NavigationContext.ID));
        }
        /// <summary>
        /// Shares the current cancellation token with the company fetch and the print. If loading
        /// is cancelled the list keeps its previous value; an empty or null list leaves CodeTypeId
        /// as it was.
        /// </summary>
        private async Task GetEntityAuxiliaryTypeList()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                EntityAuxiliaryTypeList = await VMService.DataService.AccountsServiceCoreAPI.GetEntityAuxiliaryType(cancelToken);
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();
            if ((EntityAuxiliaryTypeList != null) && (EntityAuxiliaryTypeList.Any()))
            {
                AuxiliaryRequest.CodeTypeId = EntityAuxiliaryTypeList.FirstOrDefault().Identifier;
            }
        }
        /// <summary>
        /// Child view models are cleaned before their references are dropped. The account lookups
        /// are cleared through their fields, so no property change is raised for them, unlike the
        /// other members; base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }
            if (_fromAccountLookup != null)
            {
                _fromAccountLookup.Cleanup();
                _fromAccountLookup = null;
            }
            if (_toAccountLookup != null)
            {
                _toAccountLookup.Cleanup();
                _toAccountLookup = null;
            }
            if (EntityAuxiliaryTypeList != null)
            {
                EntityAuxiliaryTypeList.Clear();
                EntityAuxiliaryTypeList = null;
            }

            if (AuxiliaryRequest != null)
            {
                AuxiliaryRequest.Cleanup();
                AuxiliaryRequest = null;
            }
            _printCommand = null;
            base.Cleanup();
        }

        #endregion Implementation
    }
}
