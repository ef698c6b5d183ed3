/*
 * Lets the user choose a company, a date range, an optional account range and a posting state,
 * then queues a server-side report request and opens the finished file when a matching queue
 * response arrives. Initialise builds the company lookup, subscribes ReportCreated to the
 * notification service and registers the validation rules. Picking a company loads its details,
 * and BindLookControls then rebuilds both account lookups scoped to that company's chart. Print
 * validates and starts PrintAsync, which fills the report parameters and stores the returned
 * request ID. ReportCreated uses that ID to ignore unrelated responses, and Cleanup undoes the
 * subscription.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;

using System.Diagnostics;
using System.Threading.Tasks;

using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class GLTransactionReportDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        #region Private Fields

        /// <summary>
        /// Set by PrintAsync from InitiateReportRequest, and each print overwrites it.
        /// ReportCreated acts only on a response whose ResponseId equals this value, so only the
        /// latest request can open a file.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Initialise sets this to true. While it is true, PrintAsync fetches the Excel report
        /// definition; while it is false, no definition is fetched.
        /// </summary>
        private bool _isExcel;

        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// Account IDs taken from the From and To lookups. BindLookControls resets both to null for
        /// each newly loaded company, and PrintAsync sends an unset one as an empty string.
        /// </summary>
        private string _fromAccountId;
        private string _toAccountId;

        #endregion Private Fields

        #region Public Fields

        /// <summary>
        /// Backing field of CompanyLookup. Cleanup writes it directly, so no property change is
        /// raised there.
        /// </summary>
        public CompanyLookupControlViewModel _companyLookup;
        #endregion Public Fields

        #endregion Fields

        #region Properties

        #region Public Properties

        public bool IsExcel
        {
            get
            {
                return _isExcel;
            }

            set
            {
                Set(() => IsExcel, ref _isExcel, value);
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

        public CompanyLookupControlViewModel CompanyLookup
        {
            get
            {
                return _companyLookup;
            }

            set
            {
                Set(() => CompanyLookup, ref _companyLookup, value);
            }
        }
        /// <summary>
        /// Options for the state picker. Initialise fills it with BOTH, POSTED and UNPOSTED, in
        /// that order.
        /// </summary>
        private List<TransactionState> _transactionStateFilter;
        public List<TransactionState> TransactionStateFilter
        {
            get
            {
                return _transactionStateFilter;
            }
            set
            {
                Set(() => TransactionStateFilter, ref _transactionStateFilter, value);
            }
        }

        private string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        private TransactionState _stateFilter;
        public TransactionState StateFilter
        {
            get
            {
                return _stateFilter;
            }
            set
            {
                Set(() => StateFilter, ref _stateFilter, value);
            }
        }

        /// <summary>
        /// Stays null until a company's details load. BindLookControls replaces it with a new
        /// instance on every load.
        /// </summary>
        private ChartDetailAccountLookupControlViewModel _fromAccountLookup;
        public ChartDetailAccountLookupControlViewModel FromAccountLookup
        {
            get
            {
                return _fromAccountLookup;
            }
            set
            {
                Set(() => FromAccountLookup, ref _fromAccountLookup, value);
            }
        }

        private ChartDetailAccountLookupControlViewModel _toAccountLookup;
        public ChartDetailAccountLookupControlViewModel ToAccountLookup
        {
            get
            {
                return _toAccountLookup;
            }
            set
            {
                Set(() => ToAccountLookup, ref _toAccountLookup, value);
            }
        }
        /// <summary>
        /// Its ChhId scopes both account lookups. AccountingCompanyChanged overwrites the backing
        /// field, not this property.
        /// </summary>
        private AccCompanyDetail _accoutingCompanyDetails;
        public AccCompanyDetail AccoutingCompanyDetails
        {
            get
            {
                return _accoutingCompanyDetails;
            }
            set
            {
                Set(() => AccoutingCompanyDetails, ref _accoutingCompanyDetails, value);
            }
        }

        #endregion Public Properties

        #region Relay Commands

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                // Created once, on the first read. After Cleanup nulls the field, a later read
                // would build a new command.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        #endregion

        #endregion Properties

        #region Constructor

        public GLTransactionReportDialogViewModel() : base("GL Transaction Report", "GL Transaction Report", null)
        {
			
        }

        #endregion Constructor

        #region Override Methods

        /// <summary>
        /// The subscription made here is undone in Cleanup with the same method group. Without that
        /// pairing, the service would keep this instance alive and it would keep reacting to
        /// responses.
        /// </summary>
        protected override void Initialise()
		{
            IsExcel = true;
            #region List Binding

            TransactionStateFilter = new List<TransactionState>() { TransactionState.BOTH, TransactionState.POSTED, TransactionState.UNPOSTED };
           

            // Company
            CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, new CompanyLookupParameters
            {
                CompanyType = null,
                SelectedItem = null,
                CompanyTypes = new List<CompanyTypeEnum>() {
                    CompanyTypeEnum.SHIP_ACCOUNTING_COMPANY,                   
                    CompanyTypeEnum.SHIP_MANAGEMENT_COMPANY,
                    CompanyTypeEnum.SHIP_OWNING_COMPANY,
                    CompanyTypeEnum.ACCOUNTING_COMPANY,
                    },
                ShowCurrency = true,
                ShowCredit = false
            }, CompanyLookup_SelectedItemChanged, false);

            // Starts as an empty, non-null object. AccountingCompanyChanged replaces it once a
            // company's details arrive.
            AccoutingCompanyDetails = new AccCompanyDetail();
            // Register Message
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            #endregion List Binding
            // Validate in Print checks these rules before any request is built.
            AddValidationRules();
        }

        #endregion Override Methods

        #region Command Methods
        /// <summary>
        /// A cleared selection sets AccountingCompanyId to empty and leaves the current details and
        /// account lookups as they are. A selection with a blank AccountingCompanyId also skips the
        /// load.
        /// </summary>
        private void CompanyLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            AccountingCompanyId = selectedItem != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;

            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId))
            {
                // The returned task is not awaited. Cancellation is caught inside
                // AccountingCompanyChanged, and temp only holds the task.
                var temp = AccountingCompanyChanged(selectedItem.Entity.AccountingCompanyId);
            }
        }

        private async Task AccountingCompanyChanged(string accId)
        {
            if (!string.IsNullOrWhiteSpace(accId))
            {
                // The same current token is shared with PrintAsync, so starting either one
                // replaces the token the other may still be using. This token is passed to the API
                // call, and its OperationCanceledException is swallowed below.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AddIsBusy();

                try
                {
                    // If the call is cancelled, the previous value stays. The null check below
                    // then rebinds the lookups using those earlier details.
                    _accoutingCompanyDetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(accId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Runs whether the call succeeds, is cancelled or throws, so each AddIsBusy is
                    // matched by a RemoveIsBusy.
                    RemoveIsBusy();
                }

                if (_accoutingCompanyDetails != null)
                {
                    BindLookControls();
                    
                }
            }
        }
        /// <summary>
        /// Creates fresh From and To lookups whose filters use the company's chart header ChhId and
        /// the Detail account type, with IsPayingAccount and FetchOnlyActiveAccounts set to false.
        /// Callers must first set _accoutingCompanyDetails, because its ChhId is read here.
        /// </summary>
        public void BindLookControls()
        {

            #region Lookup

            // Clears the earlier picks, which came from the previous company's chart, so they
            // cannot reach the report parameters.
            _fromAccountId = null;
            _toAccountId = null;

            FromAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, FromAccountCodeChanged,
                "DEBIT");
            FromAccountLookup.Filter = new ChartAccountDetailRequest()
            {
                ChartHeaderId = _accoutingCompanyDetails.ChhId,
                ChdPosting = EnumsHelper.GetKeyValue(AccountType.Detail),
                IsPayingAccount = false,
                FetchOnlyActiveAccounts = false
            };

            ToAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, ToAccountCodeChanged,
                "CREDIT");
            ToAccountLookup.Filter = new ChartAccountDetailRequest()
            {
                ChartHeaderId = _accoutingCompanyDetails.ChhId,
                ChdPosting = EnumsHelper.GetKeyValue(AccountType.Detail),
                IsPayingAccount = false,
                FetchOnlyActiveAccounts = false
            };

            #endregion Lookup
        }
        /// <summary>
        /// Tests the lookup's SelectedItem, not the item argument, and then reads AccountId from
        /// the argument. Picking an account stores its ID; clearing the pick gives null, which
        /// PrintAsync sends as an empty string. It then calls RaiseCommandChanges.
        /// </summary>
        private void FromAccountCodeChanged(ChartAccountDetailResponseViewModel item)
        {
                       
            if (FromAccountLookup.SelectedItem != null)
            {                
                    _fromAccountId = item.AccountId;                
            }
            else
            {
                _fromAccountId = null;
            }
            RaiseCommandChanges();

        }
        /// <summary>
        /// Same selection test as FromAccountCodeChanged, writing _toAccountId. It does not call
        /// RaiseCommandChanges.
        /// </summary>
        private void ToAccountCodeChanged(ChartAccountDetailResponseViewModel item)
        {
            
                        
            if (ToAccountLookup.SelectedItem != null)
            {              
                    _toAccountId = item.AccountId;               
            }
            else
            {
                _toAccountId = null;
            }

        }

        /// <summary>
        /// When any rule from AddValidationRules fails, no request is made. On success, PrintAsync
        /// is started without being awaited.
        /// </summary>
        private void Print()
        {
            if (this.Validate())
            {
                var temp = PrintAsync();
            }
        }

        /// <summary>
        /// Builds and queues the report request in these steps: fetch the report definition, set
        /// its format, fill each matching parameter, submit it, store the returned ID, and show a
        /// confirmation or error alert.
        /// </summary>
        public async Task PrintAsync()
        {
            ReportLight reportRequest = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                // With IsExcel false, reportRequest stays null and the user sees "No details
                // found."
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.GLTransactionListReportExcel), token); //Excel 
                }

                if (reportRequest != null)
                {
                    // The format is set to Excel Open XML whenever a definition was found.
                    reportRequest.ReportFormat = ReportExportTypes.Excelopenxml;

                    // Parameters are matched by substring with Contains, so any name containing
                    // one of these tokens gets the value. A parameter that matches no token keeps
                    // whatever value the definition gave it.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sCoyId"))
                        {
                            reportParameter.ValueToSet = new List<object> { AccountingCompanyId };
                        }
                        if (reportParameter.ParameterName.Contains("@dFromDate"))
                        {
                            // Rebuilding the date from year, month and day drops the time of day,
                            // so a value at 14:30 is sent as midnight of the same day. Reading
                            // .Value relies on the date rules having passed in Print.
                            reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) };
                        }

                        if (reportParameter.ParameterName.Contains("@dToDate"))
                        {
                            reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                        }

                        if (reportParameter.ParameterName.Contains("@sAccountFrom"))
                        {
                            // A null or whitespace account ID is sent as an empty string, so an
                            // unset From bound always reaches the report as "".
                            reportParameter.ValueToSet = new List<object> { !string.IsNullOrWhiteSpace(_fromAccountId) ? _fromAccountId : string.Empty };
                        }

                        if (reportParameter.ParameterName.Contains("@sAccountTo"))
                        {
                            reportParameter.ValueToSet = new List<object> { !string.IsNullOrWhiteSpace(_toAccountId) ? _toAccountId : string.Empty };
                        }

                        if (reportParameter.ParameterName.Contains("@iState"))
                        {
                            // The enum key of the chosen state, for example the key of POSTED,
                            // becomes the single value of @iState.
                            var iState = EnumsHelper.GetKeyValue(StateFilter);
                            reportParameter.ValueToSet = new List<object> { iState };
                        }
                    }
                    // Storing the ID here, before any response arrives, is what lets ReportCreated
                    // recognise this request. A blank ID triggers the error alert.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    if (!string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Confirmation, "Report print request has been queued for processing.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }

                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Called by the notification service for every queued response and filtered by request ID.
        /// On success, the file is opened with Process.Start, which uses the system's default
        /// handler for that file type. A failed response, or a reported path where no file exists,
        /// shows the failure alert.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                if (reportGenerationMessage.IsSuccess && System.IO.File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Confirmation, "Report generated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                }
            }
        }
        #endregion Command Methods

        #region Validation Methods
        /// <summary>
        /// Registers three rules: a company must be chosen, both dates must be present, and To must
        /// not be earlier than From. The company rule returns null when it passes, while the date
        /// rules return an empty string.
        /// </summary>
        private void AddValidationRules()
        {
            this.AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return string.IsNullOrEmpty(AccountingCompanyId) ? "Accounting company is missing." : null;
            });

            this.AddPropertyValidation(() => FromDate, () =>
            {
                string result = string.Empty;
                // Fails only when no From date has been chosen.
                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    result = "From date is missing.";
                }
                return result;
            });

            this.AddPropertyValidation(() => ToDate, () =>
            {
                string result = string.Empty;
                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    result = "To date is missing.";
                }

                // Applies only when both dates are set, so it never overlaps the missing-date
                // message. The comparison includes any time part, so a To value on the same day
                // but at an earlier time also fails.
                if (FromDate.HasValue && ToDate.HasValue && ToDate < FromDate)
                {
                    result = "To Date should be greater than or equal to From Date.";
                }
                return result;
            });
        }
        #endregion Validation Methods

        #region Cleanup

        /// <summary>
        /// Releases each lookup that exists: CleanupItems, Cleanup and Clear on each account
        /// lookup, then drops the reference. It then nulls the details and the command,
        /// unsubscribes from the notification service, and calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (_companyLookup != null)
            {
                _companyLookup.Cleanup();
                _companyLookup = null;
            }
            if (_fromAccountLookup != null)
            {
                _fromAccountLookup.CleanupItems();
                _fromAccountLookup.Cleanup();
                _fromAccountLookup.Clear();

                _fromAccountLookup = null;
            }

            if (_toAccountLookup != null)
            {
                _toAccountLookup.CleanupItems();
                _toAccountLookup.Cleanup();
                _toAccountLookup.Clear();

                _toAccountLookup = null;
            }


            _accoutingCompanyDetails = null;

            _printCommand = null;
            // Mirrors the subscription in Initialise. Without it, queue responses would still
            // reach this disposed instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
