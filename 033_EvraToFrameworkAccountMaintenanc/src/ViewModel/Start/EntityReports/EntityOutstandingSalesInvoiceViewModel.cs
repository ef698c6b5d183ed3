/*
 * Builds the outstanding sales invoice report request for one accounting company and passes the
 * queued request id to the default messenger. RefreshAsync reads an optional IsCalledForDueDate
 * flag from its parameter, which is either a dictionary or its JSON text. InitialiseLookups then
 * sets the title, sort mode, defaults, debtor-type choices and company lookup. Picking a company
 * stores its id and base currency for later use as report parameters. Print validates the form and
 * needs invoices or credit notes before PrintAsync picks a template from the format and summary
 * flags, fills its parameters from the bound properties and queues it.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;

    using Microsoft.Practices.ServiceLocation;

    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.Model;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

    public class EntityOutstandingSalesInvoiceViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        /// <summary>
        /// Set from InitiateReportRequest in PrintAsync; a null or empty value stops PrintAsync
        /// before anything is sent to the messenger.
        /// </summary>
        private string _reportRequestId;
        private string _coyCurrency;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        private SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _debtorsTypeList;
        private string _selectedDebtorsType;
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        private DateTime? _reportDate;
        private bool _isFunctionalCurrency;
        private bool _isUSD;
        private bool _isNoFunctionalCurrencyRecalculation;
        private bool _isMgmtOffice;
        private bool _isClient;
        private bool _isInvoices;
        private bool _isCreditNotes;
        private bool _isSummaryReport;
        private bool _isSortByDueDate;
        private bool _isSortByInvoiceDate;
        /// <summary>
        /// Set only from the IsCalledForDueDate entry of the refresh parameter; it decides the
        /// title, which sort flag starts set, and the friendly file name given to the printed
        /// report.
        /// </summary>
        private bool _isForDueDate;
        private bool _isFunctionalCurrencyBS;
        /// <summary>
        /// Created lazily by PrintCommand and nulled in Cleanup, so a later read of PrintCommand
        /// builds a new command.
        /// </summary>
        private RelayCommand _printCommand;
        #endregion Private Fields

        #region Public Properties

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup> DebtorsTypeList
        {
            get { return _debtorsTypeList; }
            set { Set(() => DebtorsTypeList, ref _debtorsTypeList, value); }
        }

        public string SelectedDebtorsType
        {
            get { return _selectedDebtorsType; }
            set { Set(() => SelectedDebtorsType, ref _selectedDebtorsType, value); }
        }

        /// <summary>
        /// PrintAsync checks the format flags in the order PDF, Excel, Word, so PDF wins when
        /// several are set; Excel is still read on its own to choose the summary or detail
        /// template, so PDF and Excel together give a summary or detail template exported as PDF.
        /// </summary>
        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }

        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        public bool IsWord
        {
            get { return _isWord; }
            set { Set(() => IsWord, ref _isWord, value); }
        }

        public DateTime? ReportDate
        {
            get { return _reportDate; }
            set { Set(() => ReportDate, ref _reportDate, value); }
        }

        public bool IsFunctionalCurrency
        {
            get { return _isFunctionalCurrency; }
            set { Set(() => IsFunctionalCurrency, ref _isFunctionalCurrency, value); }
        }

        public bool IsUSD
        {
            get { return _isUSD; }
            set { Set(() => IsUSD, ref _isUSD, value); }
        }

        public bool IsNoFunctionalCurrencyRecalculation
        {
            get { return _isNoFunctionalCurrencyRecalculation; }
            set { Set(() => IsNoFunctionalCurrencyRecalculation, ref _isNoFunctionalCurrencyRecalculation, value); }
        }

        public bool IsMgmtOffice
        {
            get { return _isMgmtOffice; }
            set { Set(() => IsMgmtOffice, ref _isMgmtOffice, value); }
        }

        public bool IsClient
        {
            get { return _isClient; }
            set { Set(() => IsClient, ref _isClient, value); }
        }

        public bool IsInvoices
        {
            get { return _isInvoices; }
            set { Set(() => IsInvoices, ref _isInvoices, value); }
        }

        public bool IsCreditNotes
        {
            get { return _isCreditNotes; }
            set { Set(() => IsCreditNotes, ref _isCreditNotes, value); }
        }

        public bool IsSummaryReport
        {
            get { return _isSummaryReport; }
            set { Set(() => IsSummaryReport, ref _isSummaryReport, value); }
        }

        public bool IsSortByDueDate
        {
            get { return _isSortByDueDate; }
            set { Set(() => IsSortByDueDate, ref _isSortByDueDate, value); }
        }

        public bool IsSortByInvoiceDate
        {
            get { return _isSortByInvoiceDate; }
            set { Set(() => IsSortByInvoiceDate, ref _isSortByInvoiceDate, value); }
        }

        public bool IsFunctionalCurrencyBS
        {
            get { return _isFunctionalCurrencyBS; }
            set { Set(() => IsFunctionalCurrencyBS, ref _isFunctionalCurrencyBS, value); }

        }

        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(this.Print)); }
        }

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// All base constructor arguments are null; Title is set later by InitialiseLookups once
        /// the due-date flag is known.
        /// </summary>
        public EntityOutstandingSalesInvoiceViewModel()
            : base(null, null, (BaseIconViewModel)null)
        {
        }

        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// Resets the form for the mode in _isForDueDate, so it must run after the refresh
        /// parameter has been read. The company lookup is created last with
        /// AccountingCompany_SelectionChanged as its callback.
        /// </summary>
        private void InitialiseLookups()
        {
            // The two sort flags always start as opposites, so @bFilterByDueDate is sent as 1 only
            // in the due-date mode unless the flag is changed afterwards.
            if (_isForDueDate)
            {
                Title = "Outstanding Sales Invoice by Due Date";
                IsSortByDueDate = true;
                IsSortByInvoiceDate = false;
            }
            else
            {
                Title = "Entity Outstanding Sales Invoice";
                IsSortByInvoiceDate = true;
                IsSortByDueDate = false;
            }

            // Rules are added on every call, that is, on each refresh with a non-null parameter.
            CreateValidationRules();

            // The report date defaults to the local current time, time of day included.
            var currentLocalTime = DateTime.Now;

            this.ReportDate = currentLocalTime;
            // Defaults are Excel output, management office included, invoices and credit notes
            // both on, summary layout and no recalculation; with these, PrintAsync picks the
            // summary template and sends 0 for @iRecalc.
            this.IsNoFunctionalCurrencyRecalculation = true;
            this.IsExcel = true;
            this.IsMgmtOffice = true;
            this.IsInvoices = true;
            this.IsCreditNotes = true;
            this.IsSummaryReport = true;

            // The first entry means no filter and has a null Identifier; each other entry carries
            // the code sent as @sAPType.
            DebtorsTypeList = new SpecialisedObservableCollection<EvraTo.DataServices.Shared.Contracts.Common.Lookup>
                                  {
                                      new EvraTo.DataServices.Shared.Contracts.Common.Lookup
                                          {
                                              Identifier = null,
                                              Description = "All Companies"
                                          },
                                      new EvraTo.DataServices.Shared.Contracts.Common.Lookup
                                          {
                                              Identifier = "EGROUP",
                                              Description = "Group Company"
                                          },
                                      new EvraTo.DataServices.Shared.Contracts.Common.Lookup
                                          {
                                              Identifier = "EVESS",
                                              Description = "Vessel"
                                          },
                                      new EvraTo.DataServices.Shared.Contracts.Common.Lookup
                                          {
                                              Identifier = "ECUST",
                                              Description = "Client"
                                          },
                                      new EvraTo.DataServices.Shared.Contracts.Common.Lookup
                                          {
                                              Identifier = "NONEGROUP",
                                              Description = "All Excluding Group Companies"
                                          }
                                  };

            // Selects the null-identifier entry, so SelectedDebtorsType starts as null; First
            // throws if no entry has a null identifier.
            this.SelectedDebtorsType = DebtorsTypeList.Where(x => x.Identifier == null).Select(x => x.Identifier).First();
            // Each call creates a new lookup whose callback fills AccountingCompanyId and
            // _coyCurrency.
            this.AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
        }

        /// <summary>
        /// With a null parameter nothing is initialised and only base.Refresh runs. A
        /// Dictionary&lt;string, object&gt; is used as is; any other value is turned into text and
        /// parsed as JSON into one. A missing IsCalledForDueDate key leaves _isForDueDate at its
        /// earlier value, which is false on first use.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> aRForInvoicesInput;

                if (parameter is Dictionary<string, object>)
                    aRForInvoicesInput = parameter as Dictionary<string, object>;
                else
                    aRForInvoicesInput = SharedFunctions.ConvertJsonToObject<Dictionary<string, object>>(parameter.ToString());

                if (aRForInvoicesInput != null)
                {
                    // The entry is unboxed straight to bool, so its value must be a boxed boolean
                    // or the cast throws.
                    if (aRForInvoicesInput.ContainsKey("IsCalledForDueDate"))
                        _isForDueDate = (bool)aRForInvoicesInput["IsCalledForDueDate"];
                }

                InitialiseLookups();
            }

            // Runs for every parameter, null included, and calls the synchronous Refresh of the
            // base class.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Clearing the lookup sets both the company id and its currency to empty strings, which
        /// fails the entity validation rule. The details request is started without being awaited.
        /// </summary>
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            this.AccountingCompanyId = (selectedItem != null) ? selectedItem.Entity.AccountingCompanyId : string.Empty;
            this._coyCurrency = (selectedItem != null) ? selectedItem.BaseCurrency : string.Empty;

            var x = GetAccCompanyDetails();
        }

        /// <summary>
        /// Does nothing for a blank id. Any earlier token is released before the current one is
        /// taken, and the busy mark added before the call is removed in finally, also when the call
        /// is cancelled.
        /// </summary>
        private async Task GetAccCompanyDetails()
        {
            if (!string.IsNullOrWhiteSpace(this.AccountingCompanyId))
            {
                this.ReleaseCurrentCancelationToken();
                var token = this.GetCurrentCancellationToken();

                AccountingCompanyDetail financialYearDetail = null;

                try
                {
                    this.AddIsBusy();
                    financialYearDetail = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(AccountingCompanyId, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Each rule returns a message only when its value is missing: null or string.Empty
        /// otherwise.
        /// </summary>
        private void CreateValidationRules()
        {
            this.AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return string.IsNullOrWhiteSpace(this.AccountingCompanyId)
                           ? "Entity name is missing."
                           : null;
            });

            this.AddPropertyValidation(() => ReportDate, () =>
            {
                return !this.ReportDate.HasValue ? "Report date is missing." : string.Empty;
            });
        }

        /// <summary>
        /// Validation runs first, then at least one of invoices or credit notes must be chosen;
        /// only when both pass is PrintAsync started, without being awaited.
        /// </summary>
        private void Print()
        {
            if (this.Validate())
            {
                if (this._isInvoices || this._isCreditNotes)
                {
                    var x = this.PrintAsync();
                }
                else
                {
                    this.VMService.DialogService.Alert("Invalid selection.At least one selection should be made between Invoices or Credit Note.");
                }
            }
        }

        /// <summary>
        /// Fetches the report template, fills its parameters, then queues it, holding the busy mark
        /// only around each of the two service calls. Both calls share one new token; a cancelled
        /// template fetch leaves reportRequest null and ends in the No details found alert.
        /// </summary>
        private async Task PrintAsync()
        {
            ReportLight reportRequest = null;

            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            try
            {
                // Excel with summary picks the summary template, Excel alone the detail template,
                // and PDF or Word the base template whatever the summary flag says; with the
                // defaults the summary template is used.
                if (this.IsExcel && IsSummaryReport)
                {
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ENTITY_OUTSTANDING_SALES_INVOICE_SUMMARY), token);
                }
                else if (this.IsExcel)
                {
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ENTITY_OUTSTANDING_SALES_INVOICE_DETAIL), token);
                }
                else
                {
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ENTITY_OUTSTANDING_SALES_INVOICE), token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                // Example: IsPDF false and IsExcel true gives EXCEL; both false gives WORD.
                reportRequest.ReportFormat = this.IsPDF ? ReportExportTypes.PDF : this.IsExcel ? ReportExportTypes.EXCEL : ReportExportTypes.WORD;

                if (_isForDueDate)
                    reportRequest.FriendlyFileName = "Entity Outstanding Sales Invoice Report By Due Date";

                // Parameters are matched by substring rather than exact name, and every test runs
                // for each parameter, so a name that matches several patterns keeps the value from
                // the last matching test.
                foreach (EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter parameter in reportRequest.ReportParameters)
                {
                    if (parameter.ParameterName.Contains("@sSystem"))
                        parameter.ValueToSet = new System.Collections.Generic.List<object> { EnumsHelper.GetKeyValue(AccountingCompanyType.INTERACCOUNTINGCOMPANY) };

                    if (parameter.ParameterName.Contains("@COY_ID"))
                        parameter.ValueToSet = new System.Collections.Generic.List<object> { this.AccountingCompanyId };

                    if (parameter.ParameterName.Contains("@sShortDateOutst"))
                        parameter.ValueToSet = new System.Collections.Generic.List<object> { this.ReportDate };

                    // Example: company base currency EUR with IsUSD false sends EUR; IsUSD true
                    // sends USD whatever the company currency is.
                    if (parameter.ParameterName.Contains("@sCurrency"))
                        parameter.ValueToSet = new System.Collections.Generic.List<object> { this.IsUSD ? "USD" : _coyCurrency };

                    if (parameter.ParameterName.Contains("@sAPType"))
                        parameter.ValueToSet = new System.Collections.Generic.List<object> { !string.IsNullOrWhiteSpace(this.SelectedDebtorsType) ? this.SelectedDebtorsType : string.Empty };

                    if (parameter.ParameterName.Contains("@iIncludeInvoices"))
                        parameter.ValueToSet = new System.Collections.Generic.List<object> { this.IsInvoices ? 1 : 0 };

                    if (parameter.ParameterName.Contains("@iIncludeCreditNotes"))
                        parameter.ValueToSet = new System.Collections.Generic.List<object> { this.IsCreditNotes ? 1 : 0 };

                    // Traced: BS set sends 0 and clears the no-recalculation flag on the form; BS
                    // clear with no-recalculation true, the default, sends 0; BS clear with it
                    // false sends 1.
                    if (parameter.ParameterName.Contains("@iRecalc"))
                    {
                        if (this.IsFunctionalCurrencyBS)
                        {
                            this.IsNoFunctionalCurrencyRecalculation = false;
                            parameter.ValueToSet = new System.Collections.Generic.List<object> { this.IsNoFunctionalCurrencyRecalculation ? 1 : 0 };

                        }
                        else
                        {
                            parameter.ValueToSet = new System.Collections.Generic.List<object> { this.IsNoFunctionalCurrencyRecalculation ? 0 : 1 };
                        }
                    }

                    // IncludeMO and Summary are matched without the @ prefix and sent as booleans,
                    // while the other flags go as 1 or 0.
                    if (parameter.ParameterName.Contains("IncludeMO"))
                        parameter.ValueToSet = new System.Collections.Generic.List<object> { this.IsMgmtOffice };

                    if (parameter.ParameterName.Contains("Summary"))
                        parameter.ValueToSet = new System.Collections.Generic.List<object> { this.IsSummaryReport };

                    if (parameter.ParameterName.Contains("@bFilterByDueDate"))
                        parameter.ValueToSet = new System.Collections.Generic.List<object> { this.IsSortByDueDate ? 1 : 0 };

                    if (parameter.ParameterName.Contains("@iAsAtBSRate"))
                        parameter.ValueToSet = new System.Collections.Generic.List<object> { this.IsFunctionalCurrencyBS ? 1 : 0 };
                }

                // The same token is reused for the queue call; the returned id decides which alert
                // follows.
                try
                {
                    this.AddIsBusy();
                    _reportRequestId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    this.RemoveIsBusy();
                }

                // A null or empty id shows the error and sends nothing to the messenger; otherwise
                // the success alert is shown before the message is sent.
                if (string.IsNullOrEmpty(_reportRequestId))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    return;
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    this.SendRequestMessenger(_reportRequestId);
                }
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// Wraps the id in a CustomQueueRequest that asks for the file to be opened and a message
        /// shown once downloaded, and broadcasts it on the default messenger as a ModuleClose
        /// change tagged with this navigation context's ID.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var reportData = new CustomQueueRequest();
            reportData.RequestId = reportRequestId;
            reportData.OpenDownloadedFile = true;
            reportData.ShowFileDownloadedMessage = true;
            reportData.SuccessMessage = "Report generated successfully.";

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(reportData, ChangeTypes.ModuleClose, this.NavigationContext.ID));
        }
        #endregion Private Methods

        #region Override/Abstract Methods
        /// <summary>
        /// The lookup's own Cleanup runs before it is dropped; the list and command fields are
        /// cleared directly, without change notification.
        /// </summary>
        public override void Cleanup()
        {
            if (this.AccountingCompanyLookup != null)
            {
                this.AccountingCompanyLookup.Cleanup();
                this.AccountingCompanyLookup = null;
            }

            this._debtorsTypeList = null;
            this._printCommand = null;

            base.Cleanup();
        }
        #endregion Override/Abstract Methods
    }
}
