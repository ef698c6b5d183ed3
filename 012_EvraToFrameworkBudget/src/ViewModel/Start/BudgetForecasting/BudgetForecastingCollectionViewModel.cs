using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetForecasting
{
    /// <summary>
    /// Represents a view model for  budget analysis forecasting collection.
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseViewModel" />
    public class BudgetForecastingCollectionViewModel : BaseViewModel
    {
        #region Private Members

        /// <summary>
        /// The month1 label
        /// </summary>
        private string _month1Label;
        /// <summary>
        /// The month2 label
        /// </summary>
        private string _month2Label;
        /// <summary>
        /// The month3 label
        /// </summary>
        private string _month3Label;
        /// <summary>
        /// The month4 label
        /// </summary>
        private string _month4Label;
        /// <summary>
        /// The month5 label
        /// </summary>
        private string _month5Label;
        /// <summary>
        /// The month6 label
        /// </summary>
        private string _month6Label;
        /// <summary>
        /// The month7 label
        /// </summary>
        private string _month7Label;
        /// <summary>
        /// The month8 label
        /// </summary>
        private string _month8Label;
        /// <summary>
        /// The month9 label
        /// </summary>
        private string _month9Label;
        /// <summary>
        /// The month10 label
        /// </summary>
        private string _month10Label;
        /// <summary>
        /// The month11 label
        /// </summary>
        private string _month11Label;
        /// <summary>
        /// The month12 label
        /// </summary>
        private string _month12Label;
        /// <summary>
        /// The month1 group name
        /// </summary>
        private string _month1GroupName;
        /// <summary>
        /// The month2 group name
        /// </summary>
        private string _month2GroupName;
        /// <summary>
        /// The month3 group name
        /// </summary>
        private string _month3GroupName;
        /// <summary>
        /// The month4 group name
        /// </summary>
        private string _month4GroupName;
        /// <summary>
        /// The month5 group name
        /// </summary>
        private string _month5GroupName;
        /// <summary>
        /// The month6 group name
        /// </summary>
        private string _month6GroupName;
        /// <summary>
        /// The month7 group name
        /// </summary>
        private string _month7GroupName;
        /// <summary>
        /// The month8 group name
        /// </summary>
        private string _month8GroupName;
        /// <summary>
        /// The month9 group name
        /// </summary>
        private string _month9GroupName;
        /// <summary>
        /// The month10 group name
        /// </summary>
        private string _month10GroupName;
        /// <summary>
        /// The month11 group name
        /// </summary>
        private string _month11GroupName;
        /// <summary>
        /// The month12 group name
        /// </summary>
        private string _month12GroupName;
        /// <summary>
        /// The is expand all
        /// </summary>
        private bool _isExpandAll;
        /// <summary>
        /// The all expand collapse label
        /// </summary>
        private string _allExpandCollapseLabel;
        /// <summary>
        /// The budget forecasting collection
        /// </summary>
        private SpecialisedObservableCollection<BudgetAnalysisForecastResponseViewModel> _budgetForecastingCollection;
        /// <summary>
        /// The is data loaded
        /// </summary>
        private bool _isDataLoaded;
        /// <summary>
        /// The report request identifier
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// The accounting company preview
        /// </summary>
        private AccountingCompanyPreview _accountingCompanyPreview;
        /// <summary>
        /// The forecast type
        /// </summary>
        private BudgetAnalysisForecastType _forecastType;
        /// <summary>
        /// The vessel lookup control
        /// </summary>
        private VesselLookupControlViewModel _vesselLookupControl;
        /// <summary>
        /// The report type list
        /// </summary>
        private List<VesselCostReportHeaderResponseMainViewModel> _reportTypeList;
        /// <summary>
        /// The bank list
        /// </summary>
        private SpecialisedObservableCollection<AccountMaintenanceBankViewModel> _bankList;
        /// <summary>
        /// The selected bank list
        /// </summary>
        private List<string> _selectedBankList;
        /// <summary>
        /// The is search required
        /// </summary>
        private bool _isSearchRequired;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the month1 label.
        /// </summary>
        /// <value>
        /// The month1 label.
        /// </value>
        public string Month1Label
        {
            get { return _month1Label; }
            set { Set(() => Month1Label, ref _month1Label, value); }
        }
        /// <summary>
        /// Gets or sets the month2 label.
        /// </summary>
        /// <value>
        /// The month2 label.
        /// </value>
        public string Month2Label
        {
            get { return _month2Label; }
            set { Set(() => Month2Label, ref _month2Label, value); }
        }
        /// <summary>
        /// Gets or sets the month3 label.
        /// </summary>
        /// <value>
        /// The month3 label.
        /// </value>
        public string Month3Label
        {
            get { return _month3Label; }
            set { Set(() => Month3Label, ref _month3Label, value); }
        }
        /// <summary>
        /// Gets or sets the month4 label.
        /// </summary>
        /// <value>
        /// The month4 label.
        /// </value>
        public string Month4Label
        {
            get { return _month4Label; }
            set { Set(() => Month4Label, ref _month4Label, value); }
        }
        /// <summary>
        /// Gets or sets the month5 label.
        /// </summary>
        /// <value>
        /// The month5 label.
        /// </value>
        public string Month5Label
        {
            get { return _month5Label; }
            set { Set(() => Month5Label, ref _month5Label, value); }
        }
        /// <summary>
        /// Gets or sets the month6 label.
        /// </summary>
        /// <value>
        /// The month6 label.
        /// </value>
        public string Month6Label
        {
            get { return _month6Label; }
            set { Set(() => Month6Label, ref _month6Label, value); }
        }
        /// <summary>
        /// Gets or sets the month7 label.
        /// </summary>
        /// <value>
        /// The month7 label.
        /// </value>
        public string Month7Label
        {
            get { return _month7Label; }
            set { Set(() => Month7Label, ref _month7Label, value); }
        }
        /// <summary>
        /// Gets or sets the month8 label.
        /// </summary>
        /// <value>
        /// The month8 label.
        /// </value>
        public string Month8Label
        {
            get { return _month8Label; }
            set { Set(() => Month8Label, ref _month8Label, value); }
        }
        /// <summary>
        /// Gets or sets the month9 label.
        /// </summary>
        /// <value>
        /// The month9 label.
        /// </value>
        public string Month9Label
        {
            get { return _month9Label; }
            set { Set(() => Month9Label, ref _month9Label, value); }
        }
        /// <summary>
        /// Gets or sets the month10 label.
        /// </summary>
        /// <value>
        /// The month10 label.
        /// </value>
        public string Month10Label
        {
            get { return _month10Label; }
            set { Set(() => Month10Label, ref _month10Label, value); }
        }
        /// <summary>
        /// Gets or sets the month11 label.
        /// </summary>
        /// <value>
        /// The month11 label.
        /// </value>
        public string Month11Label
        {
            get { return _month11Label; }
            set { Set(() => Month11Label, ref _month11Label, value); }
        }
        /// <summary>
        /// Gets or sets the month12 label.
        /// </summary>
        /// <value>
        /// The month12 label.
        /// </value>
        public string Month12Label
        {
            get { return _month12Label; }
            set { Set(() => Month12Label, ref _month12Label, value); }
        }
        /// <summary>
        /// Gets or sets the name of the month1 group.
        /// </summary>
        /// <value>
        /// The name of the month1 group.
        /// </value>
        public string Month1GroupName
        {
            get { return _month1GroupName; }
            set { Set(() => Month1GroupName, ref _month1GroupName, value); }
        }
        /// <summary>
        /// Gets or sets the name of the month2 group.
        /// </summary>
        /// <value>
        /// The name of the month2 group.
        /// </value>
        public string Month2GroupName
        {
            get { return _month2GroupName; }
            set { Set(() => Month2GroupName, ref _month2GroupName, value); }
        }
        /// <summary>
        /// Gets or sets the name of the month3 group.
        /// </summary>
        /// <value>
        /// The name of the month3 group.
        /// </value>
        public string Month3GroupName
        {
            get { return _month3GroupName; }
            set { Set(() => Month3GroupName, ref _month3GroupName, value); }
        }
        /// <summary>
        /// Gets or sets the name of the month4 group.
        /// </summary>
        /// <value>
        /// The name of the month4 group.
        /// </value>
        public string Month4GroupName
        {
            get { return _month4GroupName; }
            set { Set(() => Month4GroupName, ref _month4GroupName, value); }
        }
        /// <summary>
        /// Gets or sets the name of the month5 group.
        /// </summary>
        /// <value>
        /// The name of the month5 group.
        /// </value>
        public string Month5GroupName
        {
            get { return _month5GroupName; }
            set { Set(() => Month5GroupName, ref _month5GroupName, value); }
        }
        /// <summary>
        /// Gets or sets the name of the month6 group.
        /// </summary>
        /// <value>
        /// The name of the month6 group.
        /// </value>
        public string Month6GroupName
        {
            get { return _month6GroupName; }
            set { Set(() => Month6GroupName, ref _month6GroupName, value); }
        }
        /// <summary>
        /// Gets or sets the name of the month7 group.
        /// </summary>
        /// <value>
        /// The name of the month7 group.
        /// </value>
        public string Month7GroupName
        {
            get { return _month7GroupName; }
            set { Set(() => Month7GroupName, ref _month7GroupName, value); }
        }
        /// <summary>
        /// Gets or sets the name of the month8 group.
        /// </summary>
        /// <value>
        /// The name of the month8 group.
        /// </value>
        public string Month8GroupName
        {
            get { return _month8GroupName; }
            set { Set(() => Month8GroupName, ref _month8GroupName, value); }
        }
        /// <summary>
        /// Gets or sets the name of the month9 group.
        /// </summary>
        /// <value>
        /// The name of the month9 group.
        /// </value>
        public string Month9GroupName
        {
            get { return _month9GroupName; }
            set { Set(() => Month9GroupName, ref _month9GroupName, value); }
        }
        /// <summary>
        /// Gets or sets the name of the month10 group.
        /// </summary>
        /// <value>
        /// The name of the month10 group.
        /// </value>
        public string Month10GroupName
        {
            get { return _month10GroupName; }
            set { Set(() => Month10GroupName, ref _month10GroupName, value); }
        }
        /// <summary>
        /// Gets or sets the name of the month11 group.
        /// </summary>
        /// <value>
        /// The name of the month11 group.
        /// </value>
        public string Month11GroupName
        {
            get { return _month11GroupName; }
            set { Set(() => Month11GroupName, ref _month11GroupName, value); }
        }
        /// <summary>
        /// Gets or sets the name of the month12 group.
        /// </summary>
        /// <value>
        /// The name of the month12 group.
        /// </value>
        public string Month12GroupName
        {
            get { return _month12GroupName; }
            set { Set(() => Month12GroupName, ref _month12GroupName, value); }
        }
        /// <summary>
        /// Gets or sets the label of all expand collapse.
        /// </summary>
        /// <value>
        /// The label of all expand collapse.
        /// </value>
        public string AllExpandCollapseLabel
        {
            get { return _allExpandCollapseLabel; }
            set { Set(() => AllExpandCollapseLabel, ref _allExpandCollapseLabel, value); }
        }
        /// <summary>
        /// Gets or sets the budget forecasting collection.
        /// </summary>
        /// <value>
        /// The budget forecasting collection.
        /// </value>
        public SpecialisedObservableCollection<BudgetAnalysisForecastResponseViewModel> BudgetForecastingCollection
        {
            get { return _budgetForecastingCollection; }
            set { Set(() => BudgetForecastingCollection, ref _budgetForecastingCollection, value); }
        }
        /// <summary>
        /// Gets or sets the vessel lookup control.
        /// </summary>
        /// <value>
        /// The vessel lookup control.
        /// </value>
        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }
        /// <summary>
        /// Gets or sets the report type list.
        /// </summary>
        /// <value>
        /// The report type list.
        /// </value>
        public List<VesselCostReportHeaderResponseMainViewModel> ReportTypeList
        {
            get { return _reportTypeList; }
            set { Set(() => ReportTypeList, ref _reportTypeList, value); }
        }
        /// <summary>
        /// Gets or sets the bank list.
        /// </summary>
        /// <value>
        /// The bank list.
        /// </value>
        public SpecialisedObservableCollection<AccountMaintenanceBankViewModel> BankList
        {
            get { return _bankList; }
            set { Set(() => BankList, ref _bankList, value); }
        }
        /// <summary>
        /// Gets or sets the selected bank list.
        /// </summary>
        /// <value>
        /// The selected bank list.
        /// </value>
        public List<string> SelectedBankList
        {
            get { return _selectedBankList; }
            set { Set(() => SelectedBankList, ref _selectedBankList, value); }
        }

        /// <summary>
        /// The report date
        /// </summary>
        private DateTime? _reportDate;
        /// <summary>
        /// Gets or sets the report date.
        /// </summary>
        /// <value>
        /// The report date.
        /// </value>
        public DateTime? ReportDate
        {
            get
            {
                return _reportDate;
            }
            set
            {
                // Any chosen date is moved to the last day of its month, so a date of 10 Feb 2024
                // is stored as 29 Feb 2024. The search and the actual or budgeted split therefore
                // always work on whole months.
                if (value != null && value.HasValue)
                {
                    value = new DateTime(value.Value.Year, value.Value.Month, DateTime.DaysInMonth(value.Value.Year, value.Value.Month));
                }
                // A value that actually changes marks the loaded results as stale, and Print then
                // refuses to run until the user searches again.
                if (Set(() => ReportDate, ref _reportDate, value))
                {
                    _isSearchRequired = true;
                }
            }
        }
        /// <summary>
        /// The selected report type
        /// </summary>
        private VesselCostReportHeaderResponseMainViewModel _selectedReportType;
        /// <summary>
        /// Gets or sets the type of the selected report.
        /// </summary>
        /// <value>
        /// The type of the selected report.
        /// </value>
        public VesselCostReportHeaderResponseMainViewModel SelectedReportType
        {
            get { return _selectedReportType; }
            set { if (Set(() => SelectedReportType, ref _selectedReportType, value)) { _isSearchRequired = true; } }
        }
        /// <summary>
        /// The accounting company identifier
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// Gets or sets the accounting company identifier.
        /// </summary>
        /// <value>
        /// The accounting company identifier.
        /// </value>
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { if (Set(() => AccountingCompanyId, ref _accountingCompanyId, value)) { _isSearchRequired = true; } }
        }
        /// <summary>
        /// The is vessel selected
        /// </summary>
        private bool _isVesselSelected;
        /// <summary>
        /// Gets or sets a value indicating whether this instance is vessel selected.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is vessel selected; otherwise, <c>false</c>.
        /// </value>
        public bool IsVesselSelected
        {
            get { return _isVesselSelected; }
            set { Set(() => IsVesselSelected, ref _isVesselSelected, value); }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="BudgetForecastingCollectionViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="forecastType">Type of the forecast.</param>
        public BudgetForecastingCollectionViewModel(INavigationContext context, BudgetAnalysisForecastType forecastType)
            : base(context)
        {
            _forecastType = forecastType;
            // Rows arrive expanded, so the shared state starts as expanded and the button offers
            // to collapse.
            _isExpandAll = true;
            AllExpandCollapseLabel = "Collapse All";
            Initialise();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BudgetForecastingCollectionViewModel"/> class.
        /// </summary>
        public BudgetForecastingCollectionViewModel() : base(NavigationContext.DesignContext()) { }
        #endregion

        #region Commands

        /// <summary>
        /// The search command
        /// </summary>
        private RelayCommand _searchCommand;
        /// <summary>
        /// Gets the search command.
        /// </summary>
        /// <value>
        /// The search command.
        /// </value>
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }

        /// <summary>
        /// The print command
        /// </summary>
        private RelayCommand _printCommand;
        /// <summary>
        /// Gets the print command.
        /// </summary>
        /// <value>
        /// The print command.
        /// </value>
        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint)); }
        }

        /// <summary>
        /// The toggle row command
        /// </summary>
        private RelayCommand<BudgetAnalysisForecastResponseViewModel> _toggleRowCommand;
        /// <summary>
        /// Gets the toggle row command.
        /// </summary>
        /// <value>
        /// The toggle row command.
        /// </value>
        public RelayCommand<BudgetAnalysisForecastResponseViewModel> ToggleRowCommand
        {
            get { return _toggleRowCommand ?? (_toggleRowCommand = new RelayCommand<BudgetAnalysisForecastResponseViewModel>(ToggleRow)); }
        }

        /// <summary>
        /// The select bank account command
        /// </summary>
        private RelayCommand<AccountMaintenanceBankViewModel> _selectBankAccountCommand;
        /// <summary>
        /// Gets the select bank account command.
        /// </summary>
        /// <value>
        /// The select bank account command.
        /// </value>
        public RelayCommand<AccountMaintenanceBankViewModel> SelectBankAccountCommand
        {
            get { return _selectBankAccountCommand ?? (_selectBankAccountCommand = new RelayCommand<AccountMaintenanceBankViewModel>(SelectBankAccount)); }
        }

        /// <summary>
        /// The all expand collapse command
        /// </summary>
        private RelayCommand _allExpandCollapseCommand;
        /// <summary>
        /// Gets the all expand collapse command.
        /// </summary>
        /// <value>
        /// The all expand collapse command.
        /// </value>
        public RelayCommand AllExpandCollapseCommand
        {
            get { return _allExpandCollapseCommand ?? (_allExpandCollapseCommand = new RelayCommand(AllExpandCollapse, CanAllExpandCollapse)); }
        }

        #endregion

        #region Private Methods
        #region  Command Execution
        /// <summary>
        /// Determines whether this instance [can all expand collapse].
        /// </summary>
        /// <returns></returns>
        private bool CanAllExpandCollapse()
        {
            return BudgetForecastingCollection != null && BudgetForecastingCollection.Any();
        }

        /// <summary>
        /// Alls the expand collapse.
        /// </summary>
        private void AllExpandCollapse()
        {
            if (BudgetForecastingCollection != null && BudgetForecastingCollection.Any())
            {
                // Level 0 rows are shown or hidden, and rows above level 0 are expanded or
                // collapsed, so both kinds of row follow the single shared state.
                _isExpandAll = !_isExpandAll;
                BudgetForecastingCollection.ToList().ForEach(x =>
                {
                    if (x.Level == 0)
                    {
                        x.IsVisible = _isExpandAll;
                    }
                    else if (x.Level > 0)
                    {
                        x.IsExpanded = _isExpandAll;
                    }
                });

                if (_isExpandAll == true)
                {
                    AllExpandCollapseLabel = "Collapse All";
                }
                else
                {
                    AllExpandCollapseLabel = "Expand All";
                }
            }
        }

        /// <summary>
        /// Adds the validation rules.
        /// </summary>
        private void AddvalidationRules()
        {
            // The company id comes from the vessel, so a missing company is reported to the user
            // as a missing vessel.
            AddPropertyValidation(() => AccountingCompanyId,
                   () => string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null);

            // The report type and bank checks apply only after a vessel is chosen, so the first
            // error shown is the missing vessel.
            AddPropertyValidation(() => SelectedReportType,
                 () => IsVesselSelected && SelectedReportType == null ? "Report type is missing." : null);

            AddPropertyValidation(() => BankList, () =>
            {
                var message = string.Empty;
                if (IsVesselSelected)
                {
                    if (_forecastType == BudgetAnalysisForecastType.CashForecast)
                    {
                        // Only a cash forecast needs at least one ticked bank account.
                        if (BankList != null && !BankList.Where(x => x.IsSelected == true).Any())
                        {
                            message = "Bank account is missing.";
                        }
                    }
                }
                return message;
            });

            AddPropertyValidation(() => ReportDate,
                                  () =>
                                  {
                                      var message = string.Empty;
                                      if (!ReportDate.HasValue && !ReportDate.HasValue)
                                      {
                                          message = "Date is missing.";
                                      }
                                      return message;
                                  });
        }

        /// <summary>
        /// Searches the specified data security parameters.
        /// </summary>
        private void Search()
        {
            // Results and labels are replaced only when every rule passes. Otherwise the previous
            // grid stays as it is.
            if (Validate())
            {
                _isExpandAll = true;
                AllExpandCollapseLabel = "Collapse All";
                // Printing is enabled after the first valid search and stays enabled from then on.
                // Later staleness is caught by the flag.
                _isDataLoaded = true;
                _isSearchRequired = false;
                if (_printCommand != null)
                {
                    _printCommand.RaiseCanExecuteChanged();
                }
                // The column headers are rebuilt before the data request starts, from the same
                // date and company.
                UpdateColumnAndGroupName();
                Task task = RefreshDetails();
            }
        }

        /// <summary>
        /// Toggles the row.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void ToggleRow(BudgetAnalysisForecastResponseViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                // when clicking on header level 0, the lower subset level has to follow its principal parent level as Expanded or Collapsed
                if (BudgetForecastingCollection != null && BudgetForecastingCollection.Any())
                {
                    // The rows above the clicked row are scanned from the nearest one upward. Each
                    // level 0 row found takes the clicked row's expanded state, and the scan stops
                    // at the first row with another level. Only the contiguous block of level 0
                    // rows directly above the clicked row is affected.
                    var childs = BudgetForecastingCollection.Where(x => x.ReportLine < selectedItem.ReportLine).OrderByDescending(y => y.ReportLine).ToList();
                    if (childs != null && childs.Any())
                    {
                        foreach (var ch in childs)
                        {
                            if (ch.ReportLine < selectedItem.ReportLine && ch.Level == 0)
                            {
                                ch.IsVisible = selectedItem.IsExpanded;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }
                }
            }
            // For header level 0, if all the level 1 rows within it Expanded, ExpandAll have to set to true or False appropriately
            if (BudgetForecastingCollection != null && BudgetForecastingCollection.Any())
            {
                var level1 = BudgetForecastingCollection.Where(x => x.Level > 0).ToList();
                if (level1 != null && level1.Any())
                {
                    if (level1.All(x => x.Level > 0 && x.IsExpanded == true))
                    {
                        _isExpandAll = true;
                        AllExpandCollapseLabel = "Collapse All";
                    }
                    else if (level1.All(x => x.Level > 0 && x.IsExpanded == false))
                    {
                        _isExpandAll = false;
                        AllExpandCollapseLabel = "Expand All";
                    }
                }
            }
        }

        #endregion

        #region Private Helpers

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        private void Initialise()
        {
            // The date starts at the last day of the current month, the same form the ReportDate
            // setter produces.
            ReportDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
            BudgetForecastingCollection = new SpecialisedObservableCollection<BudgetAnalysisForecastResponseViewModel>(NavigationContext);
            IsVesselSelected = false;
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
            SelectedBankList = new List<string>();
            BankList = new SpecialisedObservableCollection<AccountMaintenanceBankViewModel>();
            // This subscribes to a shared service, so Cleanup must unsubscribe, or the view model
            // stays alive and keeps handling report responses.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            AddvalidationRules();
            if (_allExpandCollapseCommand != null)
            {
                _allExpandCollapseCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Vessel_LookupControls the selected item changed.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            Task task = OnSelectedVesselChanged(selectedItem);
        }

        /// <summary>
        /// Occurs when [selected vessel changed].
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private async Task OnSelectedVesselChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            // The flag is set before any await, so the validation rules for report type and bank
            // account depend on the new vessel straight away.
            IsVesselSelected = selectedItem != null && selectedItem.Entity != null &&
                               !string.IsNullOrWhiteSpace(selectedItem.Entity.VesselId);
            if (selectedItem != null && selectedItem.Entity != null)
            {
                // The token for the header and bank lookups is taken before the company call, and
                // that call gets a token of its own. A new vessel selection cancels all three.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                AddIsBusy();
                try
                {
                    _accountingCompanyPreview =
                        await
                            VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(
                                new GetAccountingCompanyByCoyIdRequest
                                {
                                    AccountingCompanyId = selectedItem.Entity.AccountingCompanyId,
                                    IsCalledFromAP = false
                                }, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // The company id is set only after the preview call, so UpdateColumnAndGroupName
                // sees the preview for this vessel when a search follows.
                AccountingCompanyId = selectedItem.Entity.AccountingCompanyId;
                // The report types and bank accounts load in parallel. Each one raises and lowers
                // the busy indicator by itself.
                await Task.WhenAll(new[]
                {
                    GetReportsHeader(selectedItem.Entity.AccountingCompanyId, token),
                    IntialiseBankAccountLookupAsync(selectedItem.Entity.AccountingCompanyId,token)
                });
            }
            else
            {
                // Clearing the vessel also clears the date, so the date rule fails until a new
                // date is chosen.
                _accountingCompanyPreview = null;
                AccountingCompanyId = null;
                ReportDate = null;
                ReportTypeList = null;
                if (BankList != null)
                {
                    // Items are cleaned up before they are removed, and the displayed count is
                    // reset to match the empty list.
                    BankList.Cleanup();
                    BankList.Clear();
                }
                if (SelectedBankList != null && SelectedBankList.Any())
                {
                    SelectedBankList.Clear();
                }
                if (BankList != null)
                {
                    BankList.SelectedItemCount = 0;
                }
            }
        }

        /// <summary>
        /// Updates the column and group name.
        /// </summary>
        private void UpdateColumnAndGroupName()
        {
            // All twelve labels and group names are cleared first, so a shorter period, or a
            // company with no financial-year dates, leaves no columns from the previous search.
            Month1Label = Month2Label = Month3Label = Month4Label = Month5Label = Month6Label = Month7Label = Month8Label = Month9Label = Month10Label = Month11Label = Month12Label = null;
            Month1GroupName = Month2GroupName = Month3GroupName = Month4GroupName = Month5GroupName = Month6GroupName = Month7GroupName = Month8GroupName = Month9GroupName = Month10GroupName = Month11GroupName = Month12GroupName = null;
            // The period fields are read below only after FYDateChanging has set them. That call
            // sets them only when ReportDate and both year dates have values.
            if (_accountingCompanyPreview != null && _accountingCompanyPreview.FinancialYearStartDate.HasValue && _accountingCompanyPreview.FinancialYearEndDate.HasValue)
            {
                FYDateChanging(ReportDate, _accountingCompanyPreview.FinancialYearStartDate,
                              _accountingCompanyPreview.FinancialYearEndDate);

                var count = 0;
                // Moves one month at a time from the period start. Each column past the report
                // date is marked budgeted, and each column up to it is marked actual. Only the
                // first twelve months get a column. Later months are counted but not shown.
                for (var dt = _financialPeriodStartDate.Value.Date; dt <= _financialPeriodEndDate.Value.Date; dt = dt.AddMonths(1))
                {
                    if (count == 0)
                    {
                        Month1Label = MonthHeaderName(dt);
                        // ReportDate is always a month end, so the first day of a month on or
                        // before it counts as actual. For example, with a report date of 31 Mar
                        // 2024, the column for 1 Mar 2024 is actual and the column for 1 Apr 2024
                        // is budgeted.
                        Month1GroupName = ReportDate.HasValue && dt <= ReportDate.Value.Date ? "ActualCost" : "AsPerBudget";
                    }
                    else if (count == 1)
                    {
                        Month2Label = MonthHeaderName(dt);
                        Month2GroupName = ReportDate.HasValue && dt <= ReportDate.Value.Date ? "ActualCost" : "AsPerBudget";
                    }
                    else if (count == 2)
                    {
                        Month3Label = MonthHeaderName(dt);
                        Month3GroupName = ReportDate.HasValue && dt <= ReportDate.Value.Date ? "ActualCost" : "AsPerBudget";
                    }
                    else if (count == 3)
                    {
                        Month4Label = MonthHeaderName(dt);
                        Month4GroupName = ReportDate.HasValue && dt <= ReportDate.Value.Date ? "ActualCost" : "AsPerBudget";
                    }
                    else if (count == 4)
                    {
                        Month5Label = MonthHeaderName(dt);
                        Month5GroupName = ReportDate.HasValue && dt <= ReportDate.Value.Date ? "ActualCost" : "AsPerBudget";
                    }
                    else if (count == 5)
                    {
                        Month6Label = MonthHeaderName(dt);
                        Month6GroupName = ReportDate.HasValue && dt <= ReportDate.Value.Date ? "ActualCost" : "AsPerBudget";
                    }
                    else if (count == 6)
                    {
                        Month7Label = MonthHeaderName(dt);
                        Month7GroupName = ReportDate.HasValue && dt <= ReportDate.Value.Date ? "ActualCost" : "AsPerBudget";
                    }
                    else if (count == 7)
                    {
                        Month8Label = MonthHeaderName(dt);
                        Month8GroupName = ReportDate.HasValue && dt <= ReportDate.Value.Date ? "ActualCost" : "AsPerBudget";
                    }
                    else if (count == 8)
                    {
                        Month9Label = MonthHeaderName(dt);
                        Month9GroupName = ReportDate.HasValue && dt <= ReportDate.Value.Date ? "ActualCost" : "AsPerBudget";
                    }
                    else if (count == 9)
                    {
                        Month10Label = MonthHeaderName(dt);
                        Month10GroupName = ReportDate.HasValue && dt <= ReportDate.Value.Date ? "ActualCost" : "AsPerBudget";
                    }
                    else if (count == 10)
                    {
                        Month11Label = MonthHeaderName(dt);
                        Month11GroupName = ReportDate.HasValue && dt <= ReportDate.Value.Date ? "ActualCost" : "AsPerBudget";
                    }
                    else if (count == 11)
                    {
                        Month12Label = MonthHeaderName(dt);
                        Month12GroupName = ReportDate.HasValue && dt <= ReportDate.Value.Date ? "ActualCost" : "AsPerBudget";
                    }
                    count++;
                }
            }
        }

        /// <summary>
        /// Months the header name.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <returns></returns>
        private string MonthHeaderName(DateTime date)
        {
            // This builds a column header such as "MAR-2024". The month abbreviation follows the
            // current culture.
            return date.ToString("MMM").ToUpper() + "-" + date.ToString("yyyy");
        }

        /// <summary>
        /// The financial period start date
        /// </summary>
        private DateTime? _financialPeriodStartDate;
        /// <summary>
        /// The financial period end date
        /// </summary>
        private DateTime? _financialPeriodEndDate;
        /// <summary>
        /// The fy date changing
        /// </summary>
        /// <param name="selectedDate">The selected date.</param>
        /// <param name="coyFinYearStart">The coy fin year start.</param>
        /// <param name="coyFinYearEnd">The coy fin year end.</param>
        private void FYDateChanging(DateTime? selectedDate, DateTime? coyFinYearStart, DateTime? coyFinYearEnd)
        {
            // If any of the three dates is missing, the period fields keep whatever the previous
            // call set.
            if (selectedDate.HasValue && coyFinYearStart.HasValue && coyFinYearEnd.HasValue)
            {
                selectedDate = selectedDate.Value.Date;
                // Whole days between the company's financial-year start and end, less one; used to
                // step from one end of a shifted period to the year of the other end. For a 1 Apr
                // 2024 to 31 Mar 2025 year this is 364 - 1 = 363.
                var days = (coyFinYearEnd.Value - coyFinYearStart.Value).Days - 1;

                // When the report date lies outside the company's stored financial year, the
                // period is moved by whole years so that it keeps the same start and end month and
                // day. If the date lies inside, the stored year is used as it is.
                if (selectedDate < coyFinYearStart)
                {
                    // A date earlier in its calendar year than the stored start's month and day
                    // falls in the period before it, so the start moves back one extra year. For
                    // example, a start of 1 Apr 2024 and a date of 31 Jan 2024 give a start of 1 Apr 2023.
                    if (coyFinYearStart.Value.AddYears(selectedDate.Value.Year - coyFinYearStart.Value.Year) > selectedDate)
                    {
                        _financialPeriodStartDate = coyFinYearStart.Value.AddYears(selectedDate.Value.Year - coyFinYearStart.Value.Year - 1);
                    }
                    else
                    {
                        _financialPeriodStartDate = coyFinYearStart.Value.AddYears(selectedDate.Value.Year - coyFinYearStart.Value.Year);
                    }
                    // The end year comes from the shifted start plus the span in days, and the
                    // month and day come from the stored end. A start of 1 Apr 2023 plus 363 days
                    // gives 2024, so the end is 31 Mar 2024.
                    _financialPeriodEndDate = new DateTime(_financialPeriodStartDate.Value.AddDays(days).Year, coyFinYearEnd.Value.Month, coyFinYearEnd.Value.Day);
                }
                else if (selectedDate > coyFinYearEnd)
                {
                    // A date later in its calendar year than the stored end's month and day falls
                    // in the next period, so the end moves forward one extra year. For example, an
                    // end of 31 Mar 2025 and a date of 30 Jun 2025 give an end of 31 Mar 2026.
                    if (coyFinYearEnd.Value.AddYears(selectedDate.Value.Year - coyFinYearEnd.Value.Year) < selectedDate)
                    {
                        _financialPeriodEndDate = coyFinYearEnd.Value.AddYears(selectedDate.Value.Year - coyFinYearEnd.Value.Year + 1);
                    }
                    else
                    {
                        _financialPeriodEndDate = coyFinYearEnd.Value.AddYears(selectedDate.Value.Year - coyFinYearEnd.Value.Year);
                    }
                    // The start year comes from the shifted end less the span in days, and the
                    // month and day come from the stored start. 31 Mar 2026 less 363 days gives
                    // 2025, so the start is 1 Apr 2025.
                    _financialPeriodStartDate = new DateTime(_financialPeriodEndDate.Value.AddDays(-days).Year, coyFinYearStart.Value.Month, coyFinYearStart.Value.Day);
                }
                else
                {
                    _financialPeriodStartDate = coyFinYearStart;
                    _financialPeriodEndDate = coyFinYearEnd;
                }
            }
        }

        /// <summary>
        /// Intialises the bank account lookup asynchronous.
        /// </summary>
        /// <param name="accountingCompanyId">The accounting company identifier.</param>
        /// <param name="token">The token.</param>
        private async Task IntialiseBankAccountLookupAsync(string accountingCompanyId, CancellationToken token)
        {
            // Bank accounts are loaded only for a cash forecast. The OPEX forecast never fills
            // BankList.
            if (_forecastType == BudgetAnalysisForecastType.CashForecast)
            {
                List<AccountingCompanyBankDetail> bankList = null;
                var request = new GetBankDetailByCoyIdAndPayTypeRequest
                {
                    AccountingCompanyId = accountingCompanyId,
                    PaymentType = InvoicePaymentTypeEnum.All,
                    SearchAccountCode = null,
                    SearchAccountDescription = null,
                };
                AddIsBusy();
                try
                {
                    bankList = await VMService.DataService.AccountsServiceCoreAPI.GetBankDetailByCoyIdAndPayType(request, token);
                }
                catch (Exception)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (bankList != null && bankList.Any())
                {
                    if (BankList != null)
                    {
                        // The list is replaced only when the service returns accounts, so an empty
                        // reply keeps the previous company's accounts.
                        if (BankList.Any())
                        {
                            BankList.Cleanup();
                            BankList.Clear();
                            if (SelectedBankList != null)
                            {
                                SelectedBankList.Clear();
                            }
                            BankList.SelectedItemCount = 0;
                        }

                        BankList.AddRange(bankList.Select(x => new AccountMaintenanceBankViewModel
                        {
                            BankDetails = new Lookup { Identifier = x.ChartDetailAccountNo, Description = x.ChartDetailAccountNo + " - " + x.AccountDesc }
                        }).ToList());
                        _isSearchRequired = true;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the reports header.
        /// </summary>
        /// <param name="coyId">The coy identifier.</param>
        /// <param name="token">The token.</param>
        private async Task GetReportsHeader(string coyId, CancellationToken token)
        {
            AddIsBusy();
            List<VesselCostReportHeaderResponseMain> result = null;
            try
            {
                // With no company id, no request is made, and ReportTypeList is set to null.
                if (!string.IsNullOrEmpty(coyId))
                {
                    // The screen's forecast type decides which set of report definitions is
                    // offered.
                    var reportType = ReportMasterType.OPEX_BUDGET_FORECAST;
                    if (_forecastType == BudgetAnalysisForecastType.CashForecast)
                    {
                        reportType = ReportMasterType.CASH_FORECAST;
                    }
                    var reportHeaderRequest = new HeaderReportsRequest { CoyOrFleetId = coyId, isVessel = true, MasterReportsType = reportType };
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselFleetHeaderReports(reportHeaderRequest, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            ReportTypeList = result != null ? result.Select(x => new VesselCostReportHeaderResponseMainViewModel(x, NavigationContext)).ToList() : null;
        }

        /// <summary>
        /// Selects the bank account.
        /// </summary>
        /// <param name="selectedBank">The selected bank.</param>
        private void SelectBankAccount(AccountMaintenanceBankViewModel selectedBank)
        {
            if (selectedBank != null && BankList != null)
            {
                // The count includes the account just ticked, because its IsSelected has already
                // changed. A fourth tick therefore gives 4, which is rejected and unticked again.
                if (BankList.Where(x => x.IsSelected == true).Count() <= 3)
                {
                    if (selectedBank.IsSelected == true)
                    {
                        SelectedBankList.Add(selectedBank.BankDetails.Identifier);
                    }
                    else
                    {
                        if (SelectedBankList != null && SelectedBankList.Any())
                        {
                            // The Select projection assigns the tapped account's identifier to
                            // every element, so the value returned is that identifier whenever the
                            // list is not empty.
                            var uncheckedEntry = SelectedBankList.Select(x => x = selectedBank.BankDetails.Identifier).FirstOrDefault();
                            if (uncheckedEntry != null)
                            {
                                SelectedBankList.Remove(uncheckedEntry);
                            }
                        }
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Can not add more than 3 bank accounts.");
                    selectedBank.IsSelected = false;
                }
                // The count is recomputed from the ticks instead of from SelectedBankList, so it
                // also reflects an account that was rejected and unticked.
                BankList.SelectedItemCount = BankList.Where(x => x.IsSelected == true).Count();
            }
        }

        /// <summary>
        /// Determines whether this instance can print.
        /// </summary>
        /// <returns></returns>
        private bool CanPrint()
        {
            return _isDataLoaded;
        }
        /// <summary>
        /// Print this instance.
        /// </summary>
        private void Print()
        {
            // Printing uses the current filters, but the grid shows the last search. Any change
            // since that search makes the user search again first.
            if (_isSearchRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Search parameter are changed, please search again .");
            }
            else
            {
                if (_forecastType == BudgetAnalysisForecastType.OPEX)
                {
                    Task task = PrintOpexForecastingReport();
                }
                else if (_forecastType == BudgetAnalysisForecastType.CashForecast)
                {
                    Task task = PrintCashForecastingExpenditureReport();
                }
            }
        }

        /// <summary>
        /// Prints the opex forecasting report.
        /// </summary>
        private async Task PrintOpexForecastingReport()
        {
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            var request = new CashForecastReportRequest();
            request.CoyId = AccountingCompanyId;
            if (ReportDate.HasValue && ReportDate.HasValue)
            {
                request.ForecastMonth = ReportDate.Value;
            }
            if (SelectedReportType != null)
            {
                request.ReportDefId = SelectedReportType.RdhId;
            }
            if (VesselLookupControl != null && VesselLookupControl.SelectedItem != null && VesselLookupControl.SelectedItem.Entity != null)
            {
                request.CoyVesselName = VesselLookupControl.SelectedItem.Entity.Display;
            }
            AddIsBusy();
            // The identifier is cleared first, so a failed or cancelled request cannot match a
            // late response left over from an earlier print.
            _reportRequestId = null;
            try
            {
                _reportRequestId = await VMService.DataService.AccountsServiceCoreAPI.GetCashForecastingFinancialYear(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (!string.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
            }
        }


        /// <summary>
        /// Prints the cash forecasting expenditure report.
        /// </summary>
        private async Task PrintCashForecastingExpenditureReport()
        {
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            var request = new CashExpenditureReportRequest();
            request.CoyId = AccountingCompanyId;
            if (ReportDate.HasValue && ReportDate.HasValue)
            {
                // The date is rebuilt from its year, month and day, so any time part is dropped.
                request.ForecastMonth = new DateTime(ReportDate.Value.Year, ReportDate.Value.Month, ReportDate.Value.Day);
            }
            if (SelectedReportType != null && SelectedReportType.Entity != null)
            {
                // The cash report takes its definition id from the wrapped entity, while the other
                // requests read RdhId from the view model itself.
                request.ReportDefId = SelectedReportType.Entity.RdhId;
            }
            request.BankAccounts = SelectedBankList;
            AddIsBusy();
            _reportRequestId = null;
            try
            {
                _reportRequestId = await VMService.DataService.AccountsServiceCoreAPI.CreateCashExpenditureReportRequest(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (!string.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
            }
        }

        /// <summary>
        /// Reports the created.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="reportGenerationMessage">The report generation message.</param>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Many requests can share one notification queue. Only the response whose identifier
            // matches this screen's last queued request, and whose file exists, is opened.
            if (reportGenerationMessage != null &&
                reportGenerationMessage.ResponseId == _reportRequestId &&
                File.Exists(reportGenerationMessage.FilePath))
            {
                Process.Start(reportGenerationMessage.FilePath);
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
            }
        }

        /// <summary>
        /// Refreshes the details.
        /// </summary>
        private async Task RefreshDetails()
        {
            // Old rows are cleaned up and removed before the request is sent, so a cancelled or
            // empty result leaves an empty grid.
            if (BudgetForecastingCollection != null && BudgetForecastingCollection.Any())
            {
                BudgetForecastingCollection.CleanupItems();
                BudgetForecastingCollection.Clear();
            }

            // Any request still running from this view model is cancelled before the new one is
            // made.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<BudgetAnalysisForecastResponse> result = null;

            var request = new BudgetAnalysisForecastRequest();
            request.AccountingCompanyId = AccountingCompanyId;
            request.ToDate = ReportDate;
            request.ForecastType = _forecastType.GetKeyValue();
            if (SelectedReportType != null)
            {
                request.RdhId = SelectedReportType.RdhId;
            }
            if (SelectedBankList != null && SelectedBankList.Any())
            {
                // Only the first three selected accounts are sent, in the order they were ticked.
                // Any further entries are ignored.
                var count = 0;
                foreach (var bankAcc in SelectedBankList)
                {
                    if (count == 0)
                    {
                        request.BankAccount1 = bankAcc;
                    }
                    else if (count == 1)
                    {
                        request.BankAccount2 = bankAcc;
                    }
                    else if (count == 2)
                    {
                        request.BankAccount3 = bankAcc;
                    }
                    count++;
                }
            }
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetAnalysisForecast(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (BudgetForecastingCollection == null)
            {
                BudgetForecastingCollection = new SpecialisedObservableCollection<BudgetAnalysisForecastResponseViewModel>(NavigationContext);
            }

            if (result != null && result.Any())
            {
                // Rows are added with no reordering. ToggleRow relies on ReportLine order and on
                // Level, as the server returns them.
                BudgetForecastingCollection.AddRange(result.Select(x => new BudgetAnalysisForecastResponseViewModel(x, NavigationContext, false)).ToList());

            }
            // The expand and collapse command depends on the collection having rows, so its state
            // is refreshed after every load.
            if (_allExpandCollapseCommand != null)
            {
                _allExpandCollapseCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion
        #endregion

        #region Cleanup
        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // This unsubscribes first, so no report response can reach a view model that is partly
            // cleaned up.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            if (_budgetForecastingCollection != null)
            {
                _budgetForecastingCollection.Cleanup();
                _budgetForecastingCollection = null;
            }
            if (_accountingCompanyPreview != null)
            {
                _accountingCompanyPreview = null;
            }
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }
            if (_reportTypeList != null)
            {
                if (_reportTypeList.Any())
                {
                    _reportTypeList.ForEach(x => x.Cleanup());
                }
                _reportTypeList.Clear();
                _reportTypeList = null;
            }
            if (_bankList != null)
            {
                _bankList.Cleanup();
                _bankList = null;
            }
            if (_selectedBankList != null)
            {
                _selectedBankList.Clear();
                _selectedBankList = null;
            }
            _allExpandCollapseCommand = null;
            _searchCommand = null;
            _printCommand = null;
            _toggleRowCommand = null;
            _selectBankAccountCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
