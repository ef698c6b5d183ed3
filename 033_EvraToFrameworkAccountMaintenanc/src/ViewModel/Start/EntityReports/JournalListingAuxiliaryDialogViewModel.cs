/*
 * Backs a dialog that collects filters for a journal listing report by auxiliary and submits it as
 * a report request. Initialise loads journal types, fills the auxiliary type list, registers
 * validation rules, creates the company lookup and subscribes to queue responses. Picking a
 * company fetches its details, which set the date range and rebuild the from/to account lookups.
 * Picking an auxiliary type while a company is set rebuilds the auxiliary value lookup, whose
 * callback records the chosen short code in _auxRequest. Print validates, then either sends a
 * text-format request or fetches a report definition, fills its parameters by name and queues it.
 * Cleanup releases the lookups and unsubscribes from the notification service.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    #region References

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Microsoft.Practices.ServiceLocation;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using static EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
    using EnumsHelper = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;

    #endregion References

    public class JournalListingAuxiliaryDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields
        /// <summary>
        /// Id returned by InitiateReportRequest on the non-text path; when not blank it is
        /// forwarded through SendRequestMessenger.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Id returned by TextFormatReport on the text path; ReportCreated matches incoming queue
        /// responses against this value only.
        /// </summary>
        private string _reportRequestIdText;
        #endregion Private Fields

        #region Public Fields

        /// <summary>
        /// Company picker, created in Initialise with AccountingCompanyLookup_SelectedItemChanged
        /// as its selection callback.
        /// </summary>
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get => _accountingCompanyLookup;
            set => Set(() => this.AccountingCompanyLookup, ref this._accountingCompanyLookup, value);
        }
        /// <summary>
        /// Backing field for AccountingCompanyLookup; Cleanup calls Cleanup on it and then nulls
        /// the field directly, so no property change is raised.
        /// </summary>
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;

        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set => Set(() => this.AccountingCompanyId, ref this._accountingCompanyId, value);
        }
        private string _accountingCompanyId;

        /// <summary>
        /// Filled by GetJournalType and read in Initialise straight after loading to choose the
        /// default journal type.
        /// </summary>
        public List<JournalTypeDetails> JournalTypeList
        {
            get => _journalTypeList;
            set => Set(() => this.JournalTypeList, ref this._journalTypeList, value);
        }
        private List<JournalTypeDetails> _journalTypeList;

        /// <summary>
        /// Required by validation; PrintExport reads both JournalType and JournalDesc from it
        /// without a null check, which relies on Validate passing first.
        /// </summary>
        public JournalTypeDetails SelectedJournalType
        {
            get => _selectedJournalType;
            set => Set(() => this.SelectedJournalType, ref this._selectedJournalType, value);
        }
        private JournalTypeDetails _selectedJournalType;

        public string VoucherFrom
        {
            get => _voucherFrom;
            set => Set(() => this.VoucherFrom, ref this._voucherFrom, value);
        }
        private string _voucherFrom;

        public string VoucherTo
        {
            get => _voucherTo;
            set => Set(() => this.VoucherTo, ref this._voucherTo, value);
        }
        private string _voucherTo;

        /// <summary>
        /// Defaults to the selected company's financial year start; only the date part is sent, so
        /// a value at 14:30 on a day goes out as midnight of that day.
        /// </summary>
        public DateTime? FromDate
        {
            get => _fromDate;
            set => Set(() => this.FromDate, ref this._fromDate, value);
        }
        private DateTime? _fromDate;

        /// <summary>
        /// Defaults to DateTime.Now when a company is chosen; validation requires it to be on or
        /// after FromDate.
        /// </summary>
        public DateTime? ToDate
        {
            get => _toDate;
            set => Set(() => this.ToDate, ref this._toDate, value);
        }
        private DateTime? _toDate;

        /// <summary>
        /// Output format flags. PrintExport checks IsText first, then IsPDF, then IsExcel, and
        /// falls back to the remaining format when none of those is set.
        /// </summary>
        public bool IsPDF
        {
            get => _isPDF;
            set => Set(() => this.IsPDF, ref this._isPDF, value);
        }
        private bool _isPDF;

        public bool IsExcel
        {
            get => _isExcel;
            set => Set(() => this.IsExcel, ref this._isExcel, value);
        }
        private bool _isExcel;

        public bool IsText
        {
            get => _isText;
            set => Set(() => this.IsText, ref this._isText, value);
        }
        private bool _isText;

        /// <summary>
        /// Null until a company whose details carry a chart header is selected; rebuilt on each
        /// company change and cleaned up before being replaced.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel FromAccountLookup
        {
            get => _fromAccountLookup;
            set => Set(() => this.FromAccountLookup, ref this._fromAccountLookup, value);
        }
        private ChartDetailAccountLookupControlViewModel _fromAccountLookup;

        public ChartDetailAccountLookupControlViewModel ToAccountLookup
        {
            get => _toAccountLookup;
            set => Set(() => this.ToAccountLookup, ref this._toAccountLookup, value);
        }
        private ChartDetailAccountLookupControlViewModel _toAccountLookup;

        /// <summary>
        /// Target of the "To account is missing" rule; the rule itself reads ToAccountLookup's
        /// selection, not this value.
        /// </summary>
        public string ToAccountId
        {
            get => _toAccountId;
            set => Set(() => this.ToAccountId, ref this._toAccountId, value);
        }
        private string _toAccountId;

        /// <summary>
        /// Auxiliary types offered to the user, appended by FillAuxiliariesType.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Auxiliary> EntityAuxiliaryTypeList
        {
            get => _entityAuxiliaryTypeList;

            set => Set(() => EntityAuxiliaryTypeList, ref _entityAuxiliaryTypeList, value);
        }

        private System.Collections.ObjectModel.ObservableCollection<Auxiliary> _entityAuxiliaryTypeList;

        public Auxiliary? SelectedAuxType
        {
            get
            {
                return _selectedAuxType;
            }

            set
            {
                // Set returns true only when the value actually changes, so re-selecting the same
                // type keeps the current aux lookup and any code already picked.
                if (Set(() => SelectedAuxType, ref _selectedAuxType, value))
                {
                    SetAuxiliaryLookupValue();
                }
            }
        }

        private Auxiliary? _selectedAuxType;

        /// <summary>
        /// Lookup for an auxiliary value of the selected type; its selected Entity.ShortCode is
        /// sent as the AuxShortCode parameter.
        /// </summary>
        public AuxiliaryListLookupControlViewModel EntityAuxLookup
        {
            get => _entityAuxLookup;
            set => Set(() => this.EntityAuxLookup, ref this._entityAuxLookup, value);
        }

        private AuxiliaryListLookupControlViewModel _entityAuxLookup;

        /// <summary>
        /// Collects the chosen short code per auxiliary type through AuxChanged; only the
        /// SelectedAuxValidation rule reads it, and it is replaced with an empty request whenever
        /// the aux lookup is rebuilt.
        /// </summary>
        private EntityGLTransactionAuxRequest _auxRequest;

        /// <summary>
        /// Carries the "AUX code is missing" rule; the rule checks _auxRequest rather than this
        /// property's own value.
        /// </summary>
        public string SelectedAuxValidation
        {
            get => _selectedAuxValidation;
            set => Set(() => this.SelectedAuxValidation, ref this._selectedAuxValidation, value);
        }

        private string _selectedAuxValidation;

        #endregion Public Fields

        #region Constructor

        public JournalListingAuxiliaryDialogViewModel()
            : base("Journal Listing By Auxiliary", "Journal Listing By Auxiliary")
        {
        }

        #endregion Constructor


        #region Commands

        /// <summary>
        /// Created lazily on first access; Cleanup drops the cached instance.
        /// </summary>
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));
        private RelayCommand _printCommand;

        #endregion Commands

        #region Methods

        /// <summary>
        /// Because this is async void, callers continue as soon as the journal-type load starts
        /// awaiting; the remaining steps, base.Initialise included, run only after that load
        /// completes.
        /// </summary>
        protected override async void Initialise()
        {
            await GetJournalType();
            //Allows  to Fill Aux
            FillAuxiliariesType();
            // Picks the journal type whose key equals the key of
            // JournalType.LastInvoiceExportParameters; FirstOrDefault yields null when none
            // matches, and the required rule then reports it.
            SelectedJournalType = JournalTypeList.Where(x => x.JournalType == EnumsHelper.GetKeyValue<JournalType>(JournalType.LastInvoiceExportParameters)).FirstOrDefault();
            IsExcel = true;
            // Rules are registered before the company lookup exists, so company selection is
            // already validated when it starts raising callbacks.
            AddValidationRule();
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            // Receives every queue response from the notification service; Cleanup removes this
            // same handler.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            // Starts with an empty request so the auxiliary code rule fails until a code is
            // picked.
            _auxRequest = new EntityGLTransactionAuxRequest();
            base.Initialise();
        }

        /// <summary>
        /// Loads journal types under a fresh shared cancellation token; the busy counter is always
        /// released in finally, and a cancellation is swallowed, leaving JournalTypeList as it was.
        /// </summary>
        private async Task GetJournalType()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                JournalTypeList = await VMService.DataService.AccountsServiceCoreAPI.GetEntityJournalType(cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Company selection callback. The account lookups are torn down first so accounts from a
        /// previous company's chart cannot survive the switch; a null company sets the id to null
        /// and fetches nothing.
        /// </summary>
        async void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            AccountingCompanyId = accountingCompany?.AccountingCompanyId;
            if (FromAccountLookup != null)
            {
                FromAccountLookup.Cleanup();
                FromAccountLookup = null;
            }
            if (ToAccountLookup != null)
            {
                ToAccountLookup.Cleanup();
                ToAccountLookup = null;
            }
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                // Replaces the shared cancellation token with a new one for this fetch, the same
                // pattern used by every service call in this class.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                AccountingCompanyPreview entity = null;
                AddIsBusy();
                try
                {
                    entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest()
                    {
                        AccountingCompanyId = AccountingCompanyId,
                        IsCalledFromAP = false
                    }, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                // A null result (cancelled or not found) leaves the dates unchanged and the
                // account lookups absent.
                if (entity != null)
                {
                    FromDate = entity.FinancialYearStartDate;
                    ToDate = DateTime.Now;
                    // Without a chart header no account lookups are built, so both account
                    // parameters are later sent as null.
                    if (entity.ChartHeaderId != null)
                    {
                        FromAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, FromAccountCodeChanged, "Journal Listing Lookup");
                        // Both lookups get identical filters on the company's chart: posting type
                        // set to the key of AccountType.Neither, paying accounts excluded and
                        // inactive accounts included.
                        FromAccountLookup.Filter = new ChartAccountDetailRequest()
                        {
                            ChartHeaderId = entity.ChartHeaderId,
                            ChdPosting = EnumsHelper.GetKeyValue<AccountType>(AccountType.Neither),
                            IsPayingAccount = false,
                            FetchOnlyActiveAccounts = false
                        };


                        ToAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, ToAccountCodeChanged, "Journal Listing Lookup");
                        ToAccountLookup.Filter = new ChartAccountDetailRequest()
                        {
                            ChartHeaderId = entity.ChartHeaderId,
                            ChdPosting = EnumsHelper.GetKeyValue<AccountType>(AccountType.Neither),
                            IsPayingAccount = false,
                            FetchOnlyActiveAccounts = false
                        };

                        // The aux lookup is bound to the company id, so it is rebuilt here;
                        // SetAuxiliaryLookupValue does nothing while no auxiliary type is
                        // selected.
                        SetAuxiliaryLookupValue();

                    }
                }
            }
            // Refreshes command state after the company and account lookups change.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Registers one rule per property; a rule passes by returning null or an empty string, and
        /// Print runs them all through Validate before anything is sent.
        /// </summary>
        private void AddValidationRule()
        {
            AddPropertyValidation(() => AccountingCompanyId,
             () =>
             {
                 if (string.IsNullOrWhiteSpace(AccountingCompanyId))
                 {
                     return "Entity name is missing.";
                 }
                 return null;
             });

            AddPropertyValidation(() => SelectedJournalType,
             () =>
             {
                 if (SelectedJournalType == null)
                 {
                     return "Journal type is required.";
                 }
                 return null;
             });

            AddPropertyValidation(() => FromDate,
           () =>
           {
               string errorMsg = string.Empty;
               if (FromDate == null && FromDate == null)
               {
                   errorMsg = "From date is missing.";
               }
               return errorMsg;
           });

            AddPropertyValidation(() => ToDate,
           () =>
           {
               string errorMsg = string.Empty;
               if (ToDate == null && ToDate == null)
               {
                   errorMsg = "To date is missing.";
               }
               // This check runs after the missing-date check and overrides its message; it
               // compares full DateTime values, so FromDate at midnight and ToDate set to Now
               // later that same day passes.
               if (FromDate != null && ToDate != null && ToDate < FromDate)
               {
                   errorMsg = "To Date should be greater than or equal to From Date.";
               }
               return errorMsg;
           });

            // A To account is required only once a From account is chosen; a To account with no
            // From account passes this rule.
            AddPropertyValidation(() => ToAccountId, () =>
            {
                string errorMsg = string.Empty;
                if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null)
                {
                    if (!(ToAccountLookup != null && ToAccountLookup.SelectedItem != null) || string.IsNullOrWhiteSpace(ToAccountLookup.SelectedItem.AccountId))
                    {
                        errorMsg = "To account is missing.";
                    }
                }
                return errorMsg;
            });

            AddPropertyValidation(() => SelectedAuxType,
                () =>
                {
                    if (SelectedAuxType == null)
                    {
                        return "Auxiliary type is required.";
                    }
                    return null;
                });

            AddPropertyValidation(() => SelectedAuxValidation,
             () =>
             {
                 string errorMsg = string.Empty;

                 // Passes when at least one of the eleven short-code fields is non-blank; since
                 // _auxRequest is replaced on each type change, only codes picked after the latest
                 // change count.
                 if (_auxRequest == null || (string.IsNullOrWhiteSpace(_auxRequest.gltAuxGen1) && string.IsNullOrWhiteSpace(_auxRequest.gltAuxGen2) &&
                    string.IsNullOrWhiteSpace(_auxRequest.gltAuxGen3) && string.IsNullOrWhiteSpace(_auxRequest.gltAuxVessel) && string.IsNullOrWhiteSpace(_auxRequest.gltSeasonal)
                    && string.IsNullOrWhiteSpace(_auxRequest.gltNationality) && string.IsNullOrWhiteSpace(_auxRequest.gltRank) && string.IsNullOrWhiteSpace(_auxRequest.auoShortCode)
                     && string.IsNullOrWhiteSpace(_auxRequest.gltVessel) && string.IsNullOrWhiteSpace(_auxRequest.gltHfmc1) && string.IsNullOrWhiteSpace(_auxRequest.gltHfmc3)))
                 {
                     errorMsg = "AUX code is missing.";
                 }

                 return errorMsg;
             });
        }


        /// <summary>
        /// Command handler: runs every registered rule and starts the export only if all pass.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                // The task is discarded so the command returns at once; PrintExport dereferences
                // FromDate, ToDate and SelectedJournalType, which the passed rules guarantee are
                // set.
                _ = PrintExport();
            }
        }

        /// <summary>
        /// Two paths: the text format goes through TextFormatReport and is completed by
        /// ReportCreated, while other formats fetch a report definition, fill its parameters and
        /// queue it through InitiateReportRequest.
        /// </summary>
        private async Task PrintExport()
        {
            if (IsText)
            {
                // The auxiliary type is sent as the string form of its enum key, and the short
                // code comes from the aux lookup's selection, or null when nothing is picked.
                ReportTextFormatRequest request = new ReportTextFormatRequest()
                {
                    AccountingCompanyId = AccountingCompanyId,
                    FromDate = new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day),
                    ToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day),
                    ReportRptName = InvoiceReportMaster.JournalListingAndInvoiceList,
                    JournalDesc = SelectedJournalType.JournalDesc,
                    JournalType = SelectedJournalType.JournalType,
                    VoucherFrom = VoucherFrom,
                    VoucherTo = VoucherTo,
                    AccountFrom = FromAccountLookup != null && FromAccountLookup.SelectedItem != null ? FromAccountLookup.SelectedItem.AccountId : null,
                    AccountTo = ToAccountLookup != null && ToAccountLookup.SelectedItem != null ? ToAccountLookup.SelectedItem.AccountId : null,
                    AuxTypeDescription = SelectedAuxType != null ? Convert.ToString(EnumsHelper.GetKeyValue<Auxiliary>(SelectedAuxType.Value)) : null,
                    AuxShortCode = EntityAuxLookup != null && EntityAuxLookup.SelectedItem != null && EntityAuxLookup.SelectedItem.Entity != null ? EntityAuxLookup.SelectedItem.Entity.ShortCode : null
                };
                ReportTextFormatRequest _reportTextFormatRequest = request;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token1 = CreateCurrentCancelationToken();
                if (_reportTextFormatRequest != null)
                {
                    try
                    {
                        // If the call is cancelled the assignment does not happen, so the field
                        // keeps its previous value and the alert below reflects that value.
                        _reportRequestIdText = await VMService.DataService.AccountsServiceCoreAPI.TextFormatReport(_reportTextFormatRequest, token1);
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // Shows "queued" for a non-blank id and an error otherwise; completion is
                    // reported later by ReportCreated.
                    AlertMessages(_reportRequestIdText);
                }
                else
                {
                    FailureAlertMessage();
                }
            }
            else
            {
                // Non-text path: a report definition is fetched by its file name key before any
                // parameter can be set.
                EvraTo.Contracts.DtoClasses.ReportLight reportRequest = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    if (IsPDF)
                    {
                        // PDF uses the Evlglentreport definition; Excel and the fallback format
                        // use the Iwjournal definition.
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.Evlglentreport), token);
                    }
                    else
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.Iwjournal), token);
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                // A null definition, from a cancelled or empty fetch, ends with the "No details
                // found." alert.
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.RichtTextFormatWithEpplusRenderingForExcel;
                    // Parameters are matched by substring, so any name containing a key matches;
                    // each match gets a one-element value list, and parameters matching no key
                    // keep whatever value they already had.
                    foreach (EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@COY_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                        }

                        if (reportParameter.ParameterName.Contains("@DateStart"))
                        {
                            // Dates are rebuilt from year, month and day so the time of day is
                            // dropped before being sent.
                            reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) };
                        }

                        if (reportParameter.ParameterName.Contains("@DateEnd"))
                        {
                            reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                        }

                        if (reportParameter.ParameterName.Contains("@JournalType"))
                        {
                            reportParameter.ValueToSet = new List<object>() { SelectedJournalType.JournalType };
                        }

                        if (reportParameter.ParameterName.Contains("@VoucherFrom"))
                        {
                            reportParameter.ValueToSet = new List<object>() { VoucherFrom };
                        }

                        if (reportParameter.ParameterName.Contains("@VoucherTo"))
                        {
                            reportParameter.ValueToSet = new List<object>() { VoucherTo };
                        }

                        // This key has no leading @, so any parameter name containing
                        // JournalDescription matches.
                        if (reportParameter.ParameterName.Contains("JournalDescription"))
                        {
                            reportParameter.ValueToSet = new List<object>() { SelectedJournalType.JournalDesc };
                        }

                        if (reportParameter.ParameterName.Contains("@AccountFrom"))
                        {
                            reportParameter.ValueToSet = new List<object>() { FromAccountLookup != null && FromAccountLookup.SelectedItem != null ? FromAccountLookup.SelectedItem.AccountId : null };
                        }

                        if (reportParameter.ParameterName.Contains("@AccountTo"))
                        {
                            reportParameter.ValueToSet = new List<object>() { ToAccountLookup != null && ToAccountLookup.SelectedItem != null ? ToAccountLookup.SelectedItem.AccountId : null };
                        }

                        if (reportParameter.ParameterName.Contains("@AuxTypeDescription"))
                        {
                            reportParameter.ValueToSet = new List<object>() { SelectedAuxType != null ? Convert.ToString(EnumsHelper.GetKeyValue<Auxiliary>(SelectedAuxType.Value)) : null };
                        }

                        if (reportParameter.ParameterName.Contains("@AuxShortCode"))
                        {
                            reportParameter.ValueToSet = new List<object>() { EntityAuxLookup != null && EntityAuxLookup.SelectedItem != null && EntityAuxLookup.SelectedItem.Entity != null ? EntityAuxLookup.SelectedItem.Entity.ShortCode : null };
                        }

                    }
                    // A second busy span and a fresh token cover the queue request, separate from
                    // the definition fetch above.
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    CancellationToken token1 = CreateCurrentCancelationToken();
                    try
                    {
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // The alert always appears; the messenger broadcast only follows a non-blank
                    // id.
                    AlertMessages(_reportRequestId);
                    if (!string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        SendRequestMessenger(_reportRequestId);
                    }
                }
                else
                {
                    FailureAlertMessage();
                }
            }
        }
        /// <summary>
        /// Wraps the queued id in a request flagged to open the downloaded file and show the
        /// success message, and broadcasts it as an Insert tagged with this dialog's
        /// NavigationContext.ID.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = _reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Insert, NavigationContext.ID));
        }
        /// <summary>
        /// Maps a request id to a user alert: non-blank means queued, blank or null means failure.
        /// </summary>
        private void AlertMessages(string reportrequestid)
        {
            if (!string.IsNullOrWhiteSpace(reportrequestid))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        private void FailureAlertMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
        }

        /// <summary>
        /// Runs for every queue response; only the one whose ResponseId equals the text request id
        /// is handled. A successful response whose file exists is opened with Process.Start; any
        /// other outcome shows a failure alert.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestIdText)
            {
                if (reportGenerationMessage.IsSuccess && File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                }
            }

        }

        /// <summary>
        /// When both accounts are set and the From id compares as 1 against the To id, the From
        /// selection is cleared with an error; for example From "2000" against To "1000".
        /// </summary>
        private void FromAccountCodeChanged(ChartAccountDetailResponseViewModel item)
        {
            if (FromAccountLookup != null && ToAccountLookup != null && FromAccountLookup.SelectedItem != null && ToAccountLookup.SelectedItem != null)
            {
                if (string.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) == 1)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Sequence of From Account and To Account is invalid.");
                    FromAccountLookup.SelectedItem = null;
                }
            }
            // Clearing From also clears To, so the pair is reset together after a rejected or
            // removed From account.
            if (FromAccountLookup.SelectedItem == null)
            {
                ToAccountLookup.SelectedItem = null;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Same ordering check as FromAccountCodeChanged, but here the newly chosen To account is
        /// cleared and the From account stays.
        /// </summary>
        private void ToAccountCodeChanged(ChartAccountDetailResponseViewModel item)
        {
            if (FromAccountLookup != null && ToAccountLookup != null && FromAccountLookup.SelectedItem != null && ToAccountLookup.SelectedItem != null)
            {
                if (string.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) == 1)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Sequence of From Account and To Account is invalid.");
                    ToAccountLookup.SelectedItem = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Needs both an auxiliary type and a company; it replaces _auxRequest so codes picked for
        /// an earlier type no longer satisfy validation, then builds a fresh lookup that reports
        /// picks through AuxChanged.
        /// </summary>
        private void SetAuxiliaryLookupValue()
        {
            if (SelectedAuxType != null && !string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                _auxRequest = new EntityGLTransactionAuxRequest();
                EntityAuxLookup = new AuxiliaryListLookupControlViewModel(NavigationContext, null, SelectedAuxType.Value, AccountingCompanyId, AuxChanged);
                EntityAuxLookup.AllowLookup = true;
            }
        }

        /// <summary>
        /// Appends eleven auxiliary types in a fixed order without clearing first, so a second call
        /// would list each type twice; Initialise calls it once.
        /// </summary>
        private void FillAuxiliariesType()
        {
            if (EntityAuxiliaryTypeList == null)
            {
                EntityAuxiliaryTypeList = new System.Collections.ObjectModel.ObservableCollection<Auxiliary>();
            }
            if (EntityAuxiliaryTypeList != null)
            {
                EntityAuxiliaryTypeList.Add(Auxiliary.Nationality);
                EntityAuxiliaryTypeList.Add(Auxiliary.Rank);
                EntityAuxiliaryTypeList.Add(Auxiliary.PANDIShortCode);
                EntityAuxiliaryTypeList.Add(Auxiliary.Seasonal);
                EntityAuxiliaryTypeList.Add(Auxiliary.AUX5);
                EntityAuxiliaryTypeList.Add(Auxiliary.General3);
                EntityAuxiliaryTypeList.Add(Auxiliary.General2);
                EntityAuxiliaryTypeList.Add(Auxiliary.General1);
                EntityAuxiliaryTypeList.Add(Auxiliary.VSLMaint_2);
                EntityAuxiliaryTypeList.Add(Auxiliary.VSLInspMajor_3);
                EntityAuxiliaryTypeList.Add(Auxiliary.Vessel);
                // Starts with no type; if the value is already null, Set reports no change and no
                // lookup is built.
                SelectedAuxType = null;
            }
        }

        /// <summary>
        /// Aux lookup callback. A selection writes its Entity.ShortCode into the field for the
        /// selection's own AuxType; a null selection clears the field for the auxType argument. For
        /// example, clearing a Rank pick nulls gltRank, and with no other code set the aux
        /// validation fails again.
        /// </summary>
        public void AuxChanged(Auxiliary auxType, AuxiliaryListLookupWrapper auxSelected)
        {
            if (auxSelected != null)
            {
                switch (auxSelected.AuxType)
                {
                    case Auxiliary.General1:
                        _auxRequest.gltAuxGen1 = auxSelected.Entity.ShortCode;
                        break;
                    case Auxiliary.General2:
                        _auxRequest.gltAuxGen2 = auxSelected.Entity.ShortCode;
                        break;
                    case Auxiliary.General3:
                        _auxRequest.gltAuxGen3 = auxSelected.Entity.ShortCode;
                        break;
                    // Several types map to fields with different names (AUX5 to gltAuxVessel,
                    // PANDIShortCode to auoShortCode, VSLMaint_2 to gltHfmc1, VSLInspMajor_3 to
                    // gltHfmc3); this switch and the clearing switch below must keep the same
                    // mapping.
                    case Auxiliary.AUX5:
                        _auxRequest.gltAuxVessel = auxSelected.Entity.ShortCode;
                        break;
                    case Auxiliary.Seasonal:
                        _auxRequest.gltSeasonal = auxSelected.Entity.ShortCode;
                        break;
                    case Auxiliary.Nationality:
                        _auxRequest.gltNationality = auxSelected.Entity.ShortCode;
                        break;
                    case Auxiliary.Rank:
                        _auxRequest.gltRank = auxSelected.Entity.ShortCode;
                        break;
                    case Auxiliary.PANDIShortCode:
                        _auxRequest.auoShortCode = auxSelected.Entity.ShortCode;
                        break;
                    case Auxiliary.Vessel:
                        _auxRequest.gltVessel = auxSelected.Entity.ShortCode;
                        break;
                    case Auxiliary.VSLMaint_2:
                        _auxRequest.gltHfmc1 = auxSelected.Entity.ShortCode;
                        break;
                    case Auxiliary.VSLInspMajor_3:
                        _auxRequest.gltHfmc3 = auxSelected.Entity.ShortCode;
                        break;
                    default:
                        break;
                }
            }

            else
            {
                // With nothing selected there is no entry to read a type from, so the callback's
                // auxType argument decides which field to clear.
                switch (auxType)
                {
                    case Auxiliary.General1:
                        _auxRequest.gltAuxGen1 = null;
                        break;
                    case Auxiliary.General2:
                        _auxRequest.gltAuxGen2 = null;
                        break;
                    case Auxiliary.General3:
                        _auxRequest.gltAuxGen3 = null;
                        break;
                    case Auxiliary.AUX5:
                        _auxRequest.gltAuxVessel = null;
                        break;
                    case Auxiliary.Seasonal:
                        _auxRequest.gltSeasonal = null;
                        break;
                    case Auxiliary.Nationality:
                        _auxRequest.gltNationality = null;
                        break;
                    case Auxiliary.Rank:
                        _auxRequest.gltRank = null;
                        break;
                    case Auxiliary.PANDIShortCode:
                        _auxRequest.auoShortCode = null;
                        break;
                    case Auxiliary.Vessel:
                        _auxRequest.gltVessel = null;
                        break;
                    case Auxiliary.VSLMaint_2:
                        _auxRequest.gltHfmc1 = null;
                        break;
                    case Auxiliary.VSLInspMajor_3:
                        _auxRequest.gltHfmc3 = null;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Cleans up each child lookup before dropping it, clears and drops the lists, removes the
        /// queue-response handler added in Initialise and calls the base cleanup last; fields are
        /// nulled directly, so no property change notifications are raised.
        /// </summary>
        public override void Cleanup()
        {
            if (_printCommand != null)
            {
                _printCommand = null;
            }
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }
            if (JournalTypeList != null)
            {
                JournalTypeList.Clear();
                JournalTypeList = null;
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
            if (_entityAuxiliaryTypeList != null)
            {
                _entityAuxiliaryTypeList.Clear();
                _entityAuxiliaryTypeList = null;
            }
            if (_selectedAuxType != null)
            {
                _selectedAuxType = null;
            }
            if (_entityAuxLookup != null)
            {
                _entityAuxLookup.Cleanup();
                _entityAuxLookup = null;
            }
            if (_auxRequest != null)
            {
                _auxRequest = null;
            }
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            _accountingCompanyId = null;
            base.Cleanup();
        }
        #endregion Methods
    }
}
