/*
 * Drives a running-cost drill-down screen: the user picks a vessel, a month-end report date and a
 * chart type, then searches to load a header, comment counts and a top-level cost tree. Tree nodes
 * load their children from the service on first selection, and an account can be opened in a
 * transaction view with the current filters. The private _isSearchRequired flag ties the inputs to
 * printing: any change to vessel, date or chart type sets it, a search clears it, and Print
 * refuses to queue a report while it is set. Each service call swaps in a fresh cancellation token
 * and brackets the await with AddIsBusy/RemoveIsBusy.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Prism;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Helpers;
using Enumerations = EvraTo.DataServices.Shared.Enumerations;
using Messenger = GalaSoft.MvvmLight.Messaging.Messenger;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Analysis
{
    public class RunningCostDrillDownAnalysisStartViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Created in Initialise with VesselLookupControlSelectedItemChanged as its callback, so a
        /// vessel selection drives AccountingCompanyId.
        /// </summary>
        private VesselLookupControlViewModel _vesselLookupControl;

        /// <summary>
        /// Root nodes of the account tree; children are appended lazily into each node's Children
        /// by GetRcDrillDownDetailsByLevelAsync.
        /// </summary>
        private SpecialisedObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>> _drillDownList;

        private VesselCostAnalysisTransactionResponse _selectedTranscation;

        private string _displayDate;

        private string _infoCurrency;

        private double _infoBudget;

        private double _infoActual;

        private double _infoVariance;

        private double _infoAccrual;

        private bool _isVarianceNegative;

        /// <summary>
        /// Chart axis maximum and step; both are derived at the end of BuildBudgetChart from _total
        /// and _budget.
        /// </summary>
        private int _maxValue, _interval;

        private bool _isLevel3GridVisible;

        private ObservableCollection<OperatingCostBarChartResponseViewModel> _barSeriesDataLevel3;

        private string _numberOfDays;

        private string _periodFrom;

        private string _periodTo;

        private string _accountingCompanyId;

        private DateTime? _reportDate;

        private double _infoTotal;

        /// <summary>
        /// Largest single Total among the top-level nodes, not their sum; only used to size the
        /// chart axis.
        /// </summary>
        private double _total;

        /// <summary>
        /// Largest single Budget among the top-level nodes; paired with _total to pick the axis
        /// maximum.
        /// </summary>
        private double _budget;

        private bool _isPDF;

        private bool _isExcel;

        private MenuItem _reportActions;

        private Enumerations.Accounts.ReportDefinitionType? _selectedReportType;

        private bool _isDraftStatus;

        /// <summary>
        /// Taken from the last successful accounting company lookup and passed on to the
        /// transaction view; it is not cleared when a later lookup fails.
        /// </summary>
        private DateTime? _finYearEndDate;

        /// <summary>
        /// Transaction window from the report header, forwarded unchanged to the transaction view.
        /// </summary>
        private DateTime _transFromDate;

        private DateTime _transToDate;

        private bool _isGraphExpanded;

        private RelayCommand _searchCommand;

        private RelayCommand _printCommand;

        private bool _isPOReceivedOnly;

        private RunningCostDrillDownCommentsViewModel _detailsView;

        private string _showHideCommentsLable;

        private RelayCommand<string> _accountSelectedCommand;

        #endregion Fields

        #region Properties

        public bool IsGraphExpanded
        {
            get { return _isGraphExpanded; }
            set { Set(() => IsGraphExpanded, ref _isGraphExpanded, value); }
        }

        /// <summary>
        /// Id returned when a print request is queued; blank or null means the request could not be
        /// queued.
        /// </summary>
        private string _reportRequestId
        {
            get;
            set;

        }

        /// <summary>
        /// True when vessel, report date or chart type changed since the last search; Print checks
        /// it so a report is never produced for parameters that differ from what is on screen.
        /// </summary>
        private bool _isSearchRequired
        {
            get;
            set;

        }

        public bool IsPOReceivedOnly
        {
            get { return _isPOReceivedOnly; }
            set { Set(() => IsPOReceivedOnly, ref _isPOReceivedOnly, value); }
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public VesselCostAnalysisTransactionResponse SelectedTranscation
        {
          get { return _selectedTranscation; }
            set
            {
                Set(() => SelectedTranscation, ref _selectedTranscation, value);
            }
        }

        public string DisplayDate
        {
            get { return _displayDate; }
            set { Set(() => DisplayDate, ref _displayDate, value); }
        }

        public string InfoCurrency
        {
            get { return _infoCurrency; }
            set { Set(() => InfoCurrency, ref _infoCurrency, value); }
        }

        public double InfoBudget
        {
            get { return _infoBudget; }
            set { Set(() => InfoBudget, ref _infoBudget, value); }
        }

        public double InfoActual
        {
            get { return _infoActual; }
            set { Set(() => InfoActual, ref _infoActual, value); }
        }

        public double InfoVariance
        {
            get { return _infoVariance; }
            set { Set(() => InfoVariance, ref _infoVariance, value); }
        }

        public double InfoAccrual
        {
            get { return _infoAccrual; }
            set { Set(() => InfoAccrual, ref _infoAccrual, value); }
        }

        public bool IsVarianceNegative
        {
            get { return _isVarianceNegative; }
            set { Set(() => IsVarianceNegative, ref _isVarianceNegative, value); }
        }

        public int MaxValue
        {
            get { return _maxValue; }
            set { Set(() => MaxValue, ref _maxValue, value); }
        }

        public int Interval
        {
            get { return _interval; }
            set { Set(() => Interval, ref _interval, value); }
        }


        public bool IsLevel3GridVisible
        {
            get { return _isLevel3GridVisible; }
            set { Set(() => IsLevel3GridVisible, ref _isLevel3GridVisible, value); }
        }

        public string NumberOfDays
        {
            get { return _numberOfDays; }
            set { Set(() => NumberOfDays, ref _numberOfDays, value); }
        }

        public string PeriodFrom
        {
            get { return _periodFrom; }
            set { Set(() => PeriodFrom, ref _periodFrom, value); }
        }

        public string PeriodTo
        {
            get { return _periodTo; }
            set { Set(() => PeriodTo, ref _periodTo, value); }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public DateTime? ReportDate
        {
            get { return _reportDate; }
            set
            {
                // Set returns false when the value is unchanged, so re-assigning the same date
                // neither flags a new search nor re-runs month-end snapping.
                if (Set(() => ReportDate, ref _reportDate, value))
                {
                    _isSearchRequired = true;
                    // OnReportDateChanged may assign ReportDate again; that nested set re-enters
                    // this setter once and stops because the snapped value is already a month end.
                    OnReportDateChanged(value);
                }

            }
        }

        public double InfoTotal
        {
            get { return _infoTotal; }
            set { Set(() => InfoTotal, ref _infoTotal, value); }
        }

        public IEnumerable<KeyValuePair<Enumerations.Accounts.ReportDefinitionType, string>> ReportTypeList
        {
            get
            {
                // Offers every ReportDefinitionType except HigherYearly as a chart type choice.
                return Enumerations.EnumsHelper.GetEnumDataSource<Enumerations.Accounts.ReportDefinitionType>()
                    .Where(x => x.Key != Enumerations.Accounts.ReportDefinitionType.HigherYearly);
            }
        }

        public Enumerations.Accounts.ReportDefinitionType? SelectedReportType
        {
            get { return _selectedReportType; }
            set
            {
                Set(() => SelectedReportType, ref _selectedReportType, value);

                // Clearing the chart type does not flag a new search; only picking a value does,
                // and validation then reports the missing type.
                if (value != null)
                {
                    _isSearchRequired = true;

                }
            }
        }

        public SpecialisedObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>> DrillDownList
        {
            get { return _drillDownList; }
            set { Set(() => DrillDownList, ref _drillDownList, value); }
        }

        public ObservableCollection<OperatingCostBarChartResponseViewModel> BarSeriesDataLevel3
        {
            get { return _barSeriesDataLevel3; }
            set { Set(() => BarSeriesDataLevel3, ref _barSeriesDataLevel3, value); }
        }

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

        /// <summary>
        /// Built on first access and cached until Cleanup disposes it.
        /// </summary>
        public MenuItem ReportActions => _reportActions ?? (_reportActions = GetReports());

        public bool IsDraftStatus
        {
            get { return _isDraftStatus; }
            set { Set(() => IsDraftStatus, ref _isDraftStatus, value); }
        }

        public DateTime TransFromDate
        {
            get { return _transFromDate; }
            set { Set(() => TransFromDate, ref _transFromDate, value); }
        }

        public DateTime TransToDate
        {
            get { return _transToDate; }
            set { Set(() => TransToDate, ref _transToDate, value); }
        }


        public RunningCostDrillDownCommentsViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }

        public string ShowHideCommentsLable
        {
            get { return _showHideCommentsLable; }
            set { Set(() => ShowHideCommentsLable, ref _showHideCommentsLable, value); }
        }

        #region Commands

        /// <summary>
        /// The search runs asynchronously; the command itself returns as soon as Search is started.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(async () => await Search()));

        /// <summary>
        /// CanPrint is re-queried only when RaiseCommandChanges is called, which happens after
        /// searches and company lookups.
        /// </summary>
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint));

        /// <summary>
        /// The command parameter is the account id forwarded to the transaction view.
        /// </summary>
        public RelayCommand<string> AccountSelectedCommand => _accountSelectedCommand ?? (_accountSelectedCommand = new RelayCommand<string>(NavigateToDrillDownTransactionView));

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Title, header and icon are fixed for this screen; real setup happens in Initialise, not
        /// here.
        /// </summary>
        public RunningCostDrillDownAnalysisStartViewModel() : base("Running Costs - Drill Down", "Running Costs - Drill Down", new ResourceIcon("AlternateRateGeometry"))
        {
            // In the designer no navigation context exists, so only an empty tree list is provided
            // to keep bindings working.
            if (this.IsInDesignMode)
            {
                DrillDownList = new SpecialisedObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>>();
            }
        }

        #endregion

        #region Initialise

        protected override void Initialise()
        {
            // The boolean flags are passed through to the lookup control unchanged.
            this.VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControlSelectedItemChanged, false, false, false, true);

            this.DisplayDate = String.Empty;

            this.BarSeriesDataLevel3 = new ObservableCollection<OperatingCostBarChartResponseViewModel>();

            this.DrillDownList = new SpecialisedObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>>();
            // Setting the default chart type raises _isSearchRequired through its setter; it is
            // reset a few lines later so a fresh screen does not demand a search before the first
            // one.
            this.SelectedReportType = Enumerations.Accounts.ReportDefinitionType.RunningCosts;

            AddValidationRules();
            _isSearchRequired = false;

            IsGraphExpanded = false;
            this.IsPDF = true;

            // The lambdas let the comments view read the current company and date each time rather
            // than values captured now; GetRunningCostDrillDownCommentDetails is its refresh
            // callback for the comment count label.
            this.DetailsView = new RunningCostDrillDownCommentsViewModel(NavigationContext, false
                   , () => AccountingCompanyId
                   , () => ReportDate
                   , GetRunningCostDrillDownCommentDetails);

            ShowHideCommentsLable = "Comments";

            // Base initialisation runs last, after all child view models and validation rules
            // exist.
            base.Initialise();
        }

        #endregion

        #region Commmand Methods

        /// <summary>
        /// Only the print command has a CanExecute predicate here, so it is the only one re-queried
        /// before the base refresh.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_printCommand != null)
            {
                _printCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Printing needs a company, a date, a chart type and a non-empty tree, so it stays
        /// disabled until a search has produced at least one top-level row.
        /// </summary>
        private bool CanPrint()
        {
            return !string.IsNullOrWhiteSpace(_accountingCompanyId)
                && _reportDate != null && DrillDownList != null && DrillDownList.Any() && SelectedReportType != null;
        }

        private async void Print()
        {
            // Any parameter change since the last search blocks printing with an error instead of
            // printing stale data.
            if (_isSearchRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Search parameter are changed, please search again .");
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(_accountingCompanyId)
                && _reportDate != null)
                {
                    ReportLight reportRequest = null;

                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    // Replacing the token means a later load started by this screen can cancel
                    // this lookup; a cancelled lookup is swallowed and handled below like an empty
                    // result.
                    var token = CreateCurrentCancelationToken();
                    try
                    {
                        reportRequest = new ReportLight();
                        // The report template is chosen by format and by the company's
                        // PO-received-only setting, giving four templates looked up by their file
                        // name key.
                        if (IsPDF)
                        {

                            if (IsPOReceivedOnly)
                            {

                                reportRequest = await VMService.DataService
                                   .ReportMaintainerService.GetReportLightByFilename(DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ReportMaster.RCDrillDownReportPOReceivedPortrait), token);
                            }
                            else
                            {
                                reportRequest = await VMService.DataService
                                  .ReportMaintainerService.GetReportLightByFilename(DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ReportMaster.RCDrillDownReportPortrait), token);
                            }
                           
                            reportRequest.ReportFormat = DataServices.Shared.Enumerations.Common.ReportExportTypes.PDF;

                        }
                        // When both format flags are set, this branch runs after the PDF one and
                        // its template and format replace the PDF request.
                        if (IsExcel)
                        {
                            if (IsPOReceivedOnly)
                            {

                                reportRequest = await VMService.DataService
                              .ReportMaintainerService.GetReportLightByFilename(DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ReportMaster.RCDrillDownRptPOReceivedExcel), token);
                            }
                            else
                            {
                                reportRequest = await VMService.DataService
                                .ReportMaintainerService.GetReportLightByFilename(DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ReportMaster.RCDrillDownRptExcel), token);
                            }
                            
                            reportRequest.ReportFormat = DataServices.Shared.Enumerations.Common.ReportExportTypes.Excel;
                        }
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Parameters are matched by substring of their names, so a template parameter
                    // whose name contains one of these markers receives the current company id,
                    // chart type name or report date.
                    if (reportRequest != null)
                    {
                        foreach (var p in reportRequest.ReportParameters)
                        {
                            if (p.ParameterName.Contains("@COY_ID"))
                            {
                                p.ValueToSet = new List<object>() { _accountingCompanyId };
                            }
                            if (p.ParameterName.Contains("@ChartType"))
                            {
                                // The chart type is passed as its enum name text.
                                p.ValueToSet = new List<object>() { _selectedReportType.Value.ToString() };
                            }
                            if (p.ParameterName.Contains("@GenerationDate"))
                            {
                                p.ValueToSet = new List<object>() { _reportDate };
                            }
                        }

                        AddIsBusy();
                        try
                        {
                            // The same token is reused for the queue call, so a cancel during the
                            // template lookup also affects this call.
                            _reportRequestId = await VMService.DataService
                         .SSSharedAPI.InitiateReportRequest(reportRequest, token);
                        }
                        catch (OperationCanceledException) { }
                        finally
                        {
                            RemoveIsBusy();
                        }

                        if (!string.IsNullOrWhiteSpace(_reportRequestId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                            // The request id is handed off by message so another component can
                            // track the queued job and open the file when it finishes.
                            SendRequestMessenger(_reportRequestId);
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
            }
        }

        /// <summary>
        /// Builds a queue notification that asks the receiver to open the downloaded file and show
        /// the success text once the report is ready.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var msg = new CustomQueueRequest();
            msg.RequestId = reportRequestId;
            msg.OpenDownloadedFile = true;
            msg.ShowFileDownloadedMessage = true;
            msg.SuccessMessage = "Report generated successfully.";

            // Sent as an Add change scoped to this screen's NavigationContext.ID.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(msg, ChangeTypes.Add, NavigationContext.ID));
        }

        #endregion

        #region Methods
        /// <summary>
        /// Registers the three mandatory inputs checked by Validate in Search and in tree
        /// expansion; each rule returns an error text or null when valid.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, delegate ()
            {
                // The company id comes from the vessel lookup, so its error message refers to the
                // vessel.
                return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null;
            });

            AddPropertyValidation(() => ReportDate, delegate ()
            {
                return ReportDate == null ? "Date is missing." : null;
            });

            AddPropertyValidation(() => SelectedReportType, delegate ()
            {
                return SelectedReportType == null ? "Chart Type is missing." : null;
            });
        }

        /// <summary>
        /// A vessel with no entity or a blank accounting company id leaves AccountingCompanyId
        /// null, which fails validation and disables printing.
        /// </summary>
        private void VesselLookupControlSelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            _isSearchRequired = true;

            AccountingCompanyId = selectedVessel != null && selectedVessel.Entity != null &&
                                  !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId)
                ? selectedVessel.Entity.AccountingCompanyId
                : null;

            // Started without awaiting, so this handler returns before the company details arrive
            // and IsPOReceivedOnly may still be false for a short time.
            GetSelectedAccountingCompanyDetails();
        }

        /// <summary>
        /// Loads company settings that affect report template choice and navigation, then refreshes
        /// the print command state.
        /// </summary>
        private async Task GetSelectedAccountingCompanyDetails()
        {
            // Reset first so a cleared vessel, a failed or a cancelled lookup all leave the flag
            // false.
            IsPOReceivedOnly = false;

            if (!string.IsNullOrWhiteSpace(_accountingCompanyId))
            {
                ReleaseCurrentCancelationToken();
                var tokens = CreateCurrentCancelationToken();
                AccCompanyDetail accountingCompany = null;
                AddIsBusy();

                try
                {
                    accountingCompany =
                        await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(_accountingCompanyId,
                            tokens);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                //Populate API model defaults to the UI
                if (accountingCompany != null)
                {
                    // Only the stored value equal to the POReceivedOnly.Yes code turns the flag
                    // on; null or any other code means false.
                    if (accountingCompany.CoyPoreceivedOnly != null && accountingCompany.CoyPoreceivedOnly == (int)Enumerations.Finance.POReceivedOnly.Yes)
                        IsPOReceivedOnly = true;
                    else
                        IsPOReceivedOnly = false;

                    _finYearEndDate = accountingCompany.CoyFinYearEnd;
                }

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Snaps any chosen date to the last day of its month; for example day 15 in a 30-day month
        /// becomes day 30 of that month at midnight, while a date already on the last day keeps its
        /// time of day.
        /// </summary>
        private void OnReportDateChanged(DateTime? value)
        {
            if (value != null)
            {
                var lastDayOfMonth = DateTime.DaysInMonth(value.Value.Year, value.Value.Month);

                if (lastDayOfMonth != value.Value.Day)
                {
                    ReportDate = new DateTime(value.Value.Year, value.Value.Month, DateTime.DaysInMonth(value.Value.Year, value.Value.Month));
                }
            }
        }

        private async Task Search()
        {
            // Unsaved edits on the navigation context block the search entirely and leave
            // _isSearchRequired unchanged.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning,
                  "You have unsaved changes. Please Save or Cancel to proceed.");
            }
            else
            {
                if (Validate())
                {
                    // The comment count is refreshed first, then the chart header and tree are
                    // loaded.
                    await GetRunningCostDrillDownComments();
                    BuildBudgetChart();

                    DrillDownList = new SpecialisedObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>>();
                    // Hides the comments panel so it is reopened for the new company and date.
                    DetailsView.IsVisible = false;
                    var requestParamaters = new RunningCostDrillDownCommentsDetails
                    {
                        CoyId = AccountingCompanyId,
                        RCSelectedDate = ReportDate
                    };

                    // Publishes the new company and date to the comments panel, scoped to this
                    // screen's NavigationContext.ID.
                    Messenger.Default.Send(
                      new SelectionMessage<RunningCostDrillDownCommentsDetailsWrapperViewModel>((new RunningCostDrillDownCommentsDetailsWrapperViewModel(requestParamaters, NavigationContext, false)), NavigationContext.ID));

                }
                // Reset after any search attempt that passes the unsaved-changes check, followed
                // by a print command refresh.
                _isSearchRequired = false;
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Callback for the comments view; it starts the refresh and returns without waiting for
        /// it.
        /// </summary>
        public void GetRunningCostDrillDownCommentDetails()
        {
            var result = GetRunningCostDrillDownComments();
        }

        /// <summary>
        /// Fetches the monthly and yearly comments for the current company and date and shows how
        /// many are present in the button label.
        /// </summary>
        public async Task GetRunningCostDrillDownComments()
        {
            var request = new RunningCostDrillDownCommentsDetails
            {
                CoyId = AccountingCompanyId,
                RCSelectedDate = ReportDate
            };

            RunningCostDrillDownCommentsDetails response = null;
            // Uses the current token rather than creating one, so it is cancelled together with
            // whatever load currently owns that token.
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                response =
                  await VMService.DataService.AccountsServiceCoreAPI.GetRunningCostDrillDownCommentsDetails(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // Counts non-blank comments: both present gives "Comments (2)", one gives
                // "Comments (1)", none leaves plain "Comments".
                var count = (string.IsNullOrWhiteSpace(response.MonthlyComment) ? 0 : 1) + (string.IsNullOrWhiteSpace(response.YearlyComment) ? 0 : 1);
                ShowHideCommentsLable = count > 0 ? String.Format("Comments ({0})", count) : "Comments";
                // A change notification is raised explicitly here in addition to the property
                // setter.
                RaisePropertyChanged(() => this.ShowHideCommentsLable);
            }
        }

        /// <summary>
        /// Resets all summary figures, loads the report header and the top-level tree, then sizes
        /// the chart axis from the largest total or budget.
        /// </summary>
        private async void BuildBudgetChart()
        {
            InfoVariance = 0;
            InfoActual = 0;
            InfoCurrency = string.Empty;
            InfoBudget = 0;
            InfoTotal = 0;
            InfoAccrual = 0;
            _total = 0;
            _budget = 0;
            DisplayDate = string.Empty;
            PeriodFrom = string.Empty;
            PeriodTo = string.Empty;
            NumberOfDays = string.Empty;

            // Clearing in place keeps the existing collection instance bound to the chart.
            if (BarSeriesDataLevel3 != null)
            {
                BarSeriesDataLevel3.Clear();
            }

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Without a company and date nothing is fetched; the summary stays cleared and only
            // the print command state is refreshed.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && _reportDate != null)
            {
                RunningCostRecalReportHeaderDetails header = null;

                AddIsBusy();

                try
                {
                    header =
                        await VMService.DataService.AccountsServiceCoreAPI.RunningCostRecalReportHeaderDetails(
                            new RunningCostRecalReportHeaderDetailRequest
                            {
                                CoyId = AccountingCompanyId,
                                ReportDateTo = ReportDate.Value,
                                ReportType = Enumerations.EnumsHelper.GetKeyValue(SelectedReportType.Value)
                            }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (header != null)
                {
                    // The draft flag is set only when the header's budget status equals the Draft
                    // key; a blank status counts as not draft.
                    if (!string.IsNullOrWhiteSpace(header.BudgetStatus) &&
                        header.BudgetStatus ==
                        Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Accounts.BudgetStatus.Draft))
                    {
                        IsDraftStatus = true;
                    }
                    else
                    {
                        IsDraftStatus = false;
                    }

                    IsGraphExpanded = true;
                    PeriodFrom = header.FromDateTime.Date.ToString("dd MMM yyyy");
                    PeriodTo = header.ToDateTime.Date.ToString("dd MMM yyyy");
                    NumberOfDays = header.NumberOfDays.ToString();

                    // Shows who generated the data followed by when, formatted with the
                    // application long date-time format, or only the name when no time is present.
                    DisplayDate = String.Format("{0} {1}", header.GeneratedBy,
                        header.GeneratedOn == null ? String.Empty : header.GeneratedOn.Value.ToString(Constants.ApplicationLongDateTimeFormat));

                    TransFromDate = header.TransFromDate;
                    TransToDate = header.TransToDate;
                    // A null node requests the top level, which also fills the summary totals and
                    // sets _total and _budget used just below.
                    await GetRcDrillDownDetailsByLevelAsync(null);


                }
                else
                {
                    IsDraftStatus = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No report to display");
                }

                // The axis maximum is the larger of _total and _budget rounded up to a multiple of
                // 10000; with _total 123456 and _budget 100000 it becomes 130000 and Interval
                // 13000.
                if (_total > _budget)
                    MaxValue = Convert.ToInt32((Math.Ceiling(_total / 10000) * 10000));
                else
                    MaxValue = Convert.ToInt32((Math.Ceiling(_budget / 10000) * 10000));

                Interval = MaxValue / 10;
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads one level of the account tree: a null node loads the top level and rebuilds the
        /// summary, while a node loads that node's children into it.
        /// </summary>
        private async Task GetRcDrillDownDetailsByLevelAsync(OperatingCostBarChartResponseTreeNode node)
        {
            // Children are fetched once per node; an already expanded node returns immediately.
            if (node != null && node.NodeExpanded)
            {
                return;
            }

            if (!string.IsNullOrEmpty(_accountingCompanyId) && _selectedReportType != null && _reportDate != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AddIsBusy();

                List<OperatingCostBarChartResponse> levelResult = null;

                var request = new OperatingCostBarChartRequest();
                // Level -1 is the marker for the top-level request; a node overrides it with its
                // own level below.
                request.AccountLevel = -1;
                request.CoyId = this.AccountingCompanyId;
                request.ToDate = this.ReportDate;
                request.ReportDefinitionType = this.SelectedReportType.Value;

                // The account id and parent chain sent depend on the node's level: level 3 sends
                // only its Parent3 value, level 2 adds Parent3, and level 1 sends Parent1 plus
                // both higher parents so the service can place the account.
                if (node != null && node.Node != null)
                {
                    request.AccountLevel = node.Node.Level;
                    if (request.AccountLevel == 3)
                    {
                        request.AccountId = node.Node.Parent3AccAndDesc;

                    }
                    else if (request.AccountLevel == 2)
                    {
                        request.AccountId = node.Node.Parent2AccAndDesc;
                        request.Parent3AccAndDesc = node.Node.Parent3AccAndDesc;
                    }
                    else if (request.AccountLevel == 1)
                    {
                        request.AccountId = node.Node.Parent1AccAndDesc;
                        request.Parent2AccAndDesc = node.Node.Parent2AccAndDesc;
                        request.Parent3AccAndDesc = node.Node.Parent3AccAndDesc;
                    }
                }
                else
                {
                    // A top-level load clears the chart series and disposes the old tree before
                    // the new data arrives.
                    if (BarSeriesDataLevel3 != null)
                    {
                        BarSeriesDataLevel3.Clear();
                    }
                    if (DrillDownList != null)
                    {
                        DrillDownList.Cleanup();
                    }
                }

                try
                {
                    levelResult = await VMService.DataService
                        .AccountsServiceCoreAPI.GetRCDrillDownDetailsByLevel(request, token);


                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (levelResult != null && levelResult.Any())
                {
                    // Only the top-level result feeds the chart series, a new tree list and the
                    // summary figures; deeper results become children of the expanded node.
                    if (request.AccountLevel == -1)
                    {
                        BarSeriesDataLevel3.AddRange(levelResult.Select(x => new OperatingCostBarChartResponseViewModel(x, NavigationContext)));

                        DrillDownList = new SpecialisedObservableCollection<ITreeNode<OperatingCostBarChartResponseViewModel>>(
                        levelResult.Select(x => new OperatingCostBarChartResponseTreeNode(new OperatingCostBarChartResponseViewModel(x, NavigationContext, false), null, OnTreeSelectedItemChanged)).ToArray());

                        // Summary figures are sums over the top-level rows, and the currency is
                        // taken from the first row.
                        InfoBudget = DrillDownList.Sum(x => x.Node.Budget);
                        InfoActual = DrillDownList.Sum(x => x.Node.Actual);
                        InfoTotal = DrillDownList.Sum(x => x.Node.Total);
                        InfoCurrency = DrillDownList.FirstOrDefault().Node.Currency;
                        InfoVariance = DrillDownList.Sum(x => x.Node.Variance);
                        InfoAccrual = DrillDownList.Sum(x => x.Node.Accrual);

                        IsVarianceNegative = InfoVariance < 0 ? true : false;

                        // Keeps the largest single Total and Budget among the rows for the axis
                        // calculation in BuildBudgetChart.
                        _total = DrillDownList.OrderByDescending(x => x.Node.Total).Select(x => x.Node.Total).First();
                        _budget = DrillDownList.OrderByDescending(x => x.Node.Budget).Select(x => x.Node.Budget).First();
                    }
                    else
                    {
                        // New child nodes get the same selection callback, so they can be expanded
                        // in turn.
                        levelResult.ForEach(x => node.Children.Add(new OperatingCostBarChartResponseTreeNode(new OperatingCostBarChartResponseViewModel(x, NavigationContext, false), null, OnTreeSelectedItemChanged)));
                    }
                }

            }
        }

        /// <summary>
        /// Tree selection callback: validates the inputs, loads the node's children and then marks
        /// the node expanded so it is not fetched again.
        /// </summary>
        private async void OnTreeSelectedItemChanged(object parameter)
        {
            var selectedNode = parameter as OperatingCostBarChartResponseTreeNode;

            if (selectedNode != null && selectedNode.Node != null && !selectedNode.NodeExpanded)
            {
                if (Validate())
                {
                    await GetRcDrillDownDetailsByLevelAsync(selectedNode);
                    // Set only after the await, so a second selection of the same node while the
                    // first load is running still passes the guard.
                    selectedNode.NodeExpanded = true;
                }
            }
        }

        /// <summary>
        /// Opens the transaction view for one account only when company, chart type and date are
        /// all set; otherwise the command does nothing.
        /// </summary>
        private void NavigateToDrillDownTransactionView(string accountId)
        {
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && _selectedReportType != null && _reportDate != null)
            {
                // The receiving view reads these values by key, so key names must match its
                // expectations.
                var prams = new Dictionary<string, object>();
                prams.Add("AccountingCompanyId", AccountingCompanyId);
                prams.Add("ReportDefinitionType", _selectedReportType);
                prams.Add("AccountId", accountId);
                prams.Add("ReportDate", _reportDate.Value);
                prams.Add("FinancialYearEndDate", _finYearEndDate);
                prams.Add("IsPOReceivedOnly", _isPOReceivedOnly);
                prams.Add("TransactionFromDate", _transFromDate);
                prams.Add("TransactionToDate", _transToDate);

                VMService.ModuleNavigationService.AccountMaintenance.RCDrillDownAnalysisTransactionView(NavigationContext, prams);
            }
        }

        /// <summary>
        /// Builds the Finance drop-down of related report screens, sorted alphabetically by label.
        /// </summary>
        private MenuItem GetReports()
        {
            var menuItem = new MenuItem();

            var drillDownAnalysisMenu = new List<MenuItem>();

            drillDownAnalysisMenu = new List<MenuItem>
            {
            
                new MenuItem {Command = new RelayCommand(NavigateCrewBudgetVariance), Label = "Crew Budget Variance"},
                new MenuItem {Command = new RelayCommand(NavigateCashForecasting), Label = "Cash Forecasting"},
                new MenuItem {Command = new RelayCommand(NavigateVoyageResults), Label = "Voyage Results"},             
                new MenuItem {Command = new RelayCommand(NavigateCommitmentsListing), Label = "Commitments Listing"},
                new MenuItem {Command = new RelayCommand(NavigateOpexForecasting), Label = "Opex Forecasting"}

            }.OrderBy(x => x.Label).ToList();
                     

            menuItem.Items.Add(new MenuItemDropDownButton("Finance", "ReportGeometry", drillDownAnalysisMenu.ToArray())
            {
                DisplaySize = DisplaySize.Large
            });

            return menuItem;
        }

        private void NavigateCashForecasting()
        {
            // The report type is passed as a JSON-style string argument to the expenditure
            // statement dialog.
            VMService.ModuleNavigationService.AccountMaintenance.NavigateExpenditureStatementDialogView(
               NavigationContext, "{ReportType: \"CashForecast\"}");
        }

        private void NavigateOpexForecasting()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateOpexForecastingReportView(
              NavigationContext);
        }

        private void NavigateCommitmentsListing()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateCommitmentsListingDialogView(
             NavigationContext);
        }

        private void NavigateVoyageResults()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateVoyageResultsReportView(
             NavigationContext);
        }

        private void NavigateCrewBudgetVariance()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateCrewBudgetVarianceReportView(
              NavigationContext);
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Disposes child view models and collections and nulls the cached commands and menu so
        /// nothing is used after the screen closes; base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            _searchCommand = null;

            if (_drillDownList != null)
            {
                _drillDownList.Cleanup();
                _drillDownList = null;
            }

            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            if (_barSeriesDataLevel3 != null)
            {
                _barSeriesDataLevel3.Clear();
                _barSeriesDataLevel3 = null;
            }

            if (_reportActions != null)
            {
                _reportActions.Cleanup();
                _reportActions = null;
            }

            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }
            _printCommand = null;
            _selectedReportType = null;

            base.Cleanup();
        }

        #endregion
        
    }
}
