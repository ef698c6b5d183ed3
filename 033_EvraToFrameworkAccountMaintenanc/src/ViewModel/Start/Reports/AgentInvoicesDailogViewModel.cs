/*
 * Collects the choices for an agent invoices report in a dialog, checks them, and queues the
 * report for generation. The scope choice (vessel, fleet, office or all companies), the agent
 * choice (all agents or one chosen agent), the invoice status category, the dates and the output
 * format are all held as bindable properties. Changing the scope or agent type resets the earlier
 * picks and switches visibility flags, and those flags then decide which validation rules fire and
 * which report parameters get values. The constructor sets the status list and the default status,
 * and Initialise builds the lookups, loads offices and status codes, and registers validation.
 * Print validates, fetches a report definition by file name, fills its parameters, queues the
 * request, and sends the returned request id on the default messenger; Cleanup releases the child
 * view models.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// Navigation view model behind the agent invoices report dialog; the base constructor gets the
    /// same title text twice and a null third argument.
    /// </summary>
    public class AgentInvoicesDailogViewModel : BaseNavigationViewModel
    {
        #region Private Vars

        /// <summary>
        /// Id returned by InitiateReportRequest; PrintReport stores it before SendRequestMessenger
        /// reads it, so the message must be sent only after this assignment.
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// Output format flags; Initialise turns PDF on, and PrintReport checks Excel first, so
        /// Excel wins if more than one flag is set.
        /// </summary>
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;

        /// <summary>
        /// Scope choices come from OutstandingSalesInvoiceReportEnum; the selected value decides
        /// which lookup is shown and validated.
        /// </summary>
        private IEnumerable<KeyValuePair<OutstandingSalesInvoiceReportEnum, string>> _typeList;
        private OutstandingSalesInvoiceReportEnum _selectedType;
        private bool _isCompanyLookupVisible;
        private VesselLookupControlViewModel _vesselLookupControl;
        private string _selectedCompanyId;

        private bool _isFleetLookupVisible;
        /// <summary>
        /// Public backing field for FleetLookup; Cleanup clears it directly, which raises no
        /// property change.
        /// </summary>
        public FleetLookupControlViewModel _fleetLookup;
        private LookupViewModel _selectedFleet;
        /// <summary>
        /// Public backing field for VesselChartList; FleetLookupSelectedItemChanged writes its
        /// FleetId and refreshes it.
        /// </summary>
        public VesselChartInfoCollectionViewModel _vesselChartList;

        private bool _isOfficeDropdownVisible;
        private List<LookupViewModel> _officeList;
        private LookupViewModel _selectedOffice;

        private bool _isAllCompaniesVCallOutVisible;
        private SpecialisedObservableCollection<ManagementVesselDetail> _allCompanyList;

        /// <summary>
        /// Filter flags for the all-companies fetch; only the AllCompanies case of
        /// SetLookupVisibility writes them, so after that case runs they keep those values.
        /// </summary>
        private bool _isFetchAllCompany;
        private bool _isFetchAllLocalCompany;

        #region Agent
        private IEnumerable<KeyValuePair<AgentInvoicesAgentEnum, string>> _agentTypeList;
        private AgentInvoicesAgentEnum _selectedAgentType;
        private bool _isSelectedAgent;

        private CompanyLookupControlViewModel _agentLookup;
        private BaseScrollItem<CompanySearchResponse> _agentLookupSelectedItem;

        /// <summary>
        /// Every value of the status enum, filled once in the constructor.
        /// </summary>
        private List<AgentInvoiceStatusViewCategory> _agentInvoiceStatusList;
        private AgentInvoiceStatusViewCategory _selectedAgentInvoiceStatus;
        /// <summary>
        /// Status codes cached from the service; GetAgentInvoiceStatusDetails loads them only while
        /// this is null.
        /// </summary>
        private List<InvoiceLedgerStatusCodeViewModel> _agentInvoiceStatusCategoryList;
        /// <summary>
        /// Subset of the cached codes that matches the selected status, chosen by
        /// ShowAgentInvoiceStatusDetails.
        /// </summary>
        private List<InvoiceLedgerStatusCodeViewModel> _selectedAgentInvoiceStatusCategoryList;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private DateTime? _asAtDate;
        private string _atDateLabel;
        #endregion Agent

        #endregion

        #region Public Properties

        #region Report Schedule Properties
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

        public IEnumerable<KeyValuePair<OutstandingSalesInvoiceReportEnum, string>> TypeList
        {
            get => _typeList;
            set { Set(() => TypeList, ref _typeList, value); }
        }

        public OutstandingSalesInvoiceReportEnum SelectedType
        {
            get { return this._selectedType; }
            set
            {
                // Set returns true only when the value changes, so picking the same scope again
                // keeps the current picks instead of clearing them.
                if (Set(() => this.SelectedType, ref _selectedType, value))
                {
                    SetLookupVisibility(_selectedType);
                }
            }
        }

        public bool IsCompanyLookupVisible
        {
            get => _isCompanyLookupVisible;
            set { Set(() => IsCompanyLookupVisible, ref _isCompanyLookupVisible, value); }
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return this._vesselLookupControl; }
            set { Set(() => this.VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public string SelectedCompanyId
        {
            get { return this._selectedCompanyId; }
            set { Set(() => this.SelectedCompanyId, ref _selectedCompanyId, value); }
        }

        public bool IsFleetLookupVisible
        {
            get => _isFleetLookupVisible;
            set { Set(() => IsFleetLookupVisible, ref _isFleetLookupVisible, value); }
        }

        public FleetLookupControlViewModel FleetLookup
        {
            get { return this._fleetLookup; }
            set { Set(() => this.FleetLookup, ref _fleetLookup, value); }
        }

        public LookupViewModel SelectedFleet
        {
            get { return this._selectedFleet; }
            set { Set(() => this.SelectedFleet, ref _selectedFleet, value); }
        }

        public VesselChartInfoCollectionViewModel VesselChartList
        {
            get { return this._vesselChartList; }
            set { Set(() => this.VesselChartList, ref _vesselChartList, value); }
        }

        public bool IsOfficeDropdownVisible
        {
            get => _isOfficeDropdownVisible;
            set { Set(() => IsOfficeDropdownVisible, ref _isOfficeDropdownVisible, value); }
        }

        public List<LookupViewModel> OfficeList
        {
            get { return this._officeList; }
            set { Set(() => this.OfficeList, ref _officeList, value); }
        }

        public LookupViewModel SelectedOffice
        {
            get { return this._selectedOffice; }
            set { Set(() => this.SelectedOffice, ref _selectedOffice, value); }
        }

        public bool IsAllCompaniesVCallOutVisible
        {
            get => _isAllCompaniesVCallOutVisible;
            set { Set(() => IsAllCompaniesVCallOutVisible, ref _isAllCompaniesVCallOutVisible, value); }
        }

        public SpecialisedObservableCollection<ManagementVesselDetail> AllCompanyList
        {
            get { return this._allCompanyList; }
            set { Set(() => this.AllCompanyList, ref _allCompanyList, value); }
        }

        #region Agent

        public IEnumerable<KeyValuePair<AgentInvoicesAgentEnum, string>> AgentTypeList
        {
            get => _agentTypeList;
            set { Set(() => AgentTypeList, ref _agentTypeList, value); }
        }

        public AgentInvoicesAgentEnum SelectedAgentType
        {
            get { return _selectedAgentType; }
            set
            {
                // As with SelectedType, the reset in SetAgentVisibility runs only when the agent
                // type really changes.
                if (Set(() => this.SelectedAgentType, ref _selectedAgentType, value))
                {
                    SetAgentVisibility(_selectedAgentType);
                }
            }
        }

        public bool IsSelectedAgent
        {
            get => _isSelectedAgent;
            set { Set(() => IsSelectedAgent, ref _isSelectedAgent, value); }
        }

        public CompanyLookupControlViewModel AgentLookup
        {
            get { return this._agentLookup; }
            set { Set(() => this.AgentLookup, ref _agentLookup, value); }
        }

        public BaseScrollItem<CompanySearchResponse> AgentLookupSelectedItem
        {
            get { return this._agentLookupSelectedItem; }
            set { Set(() => this.AgentLookupSelectedItem, ref _agentLookupSelectedItem, value); }
        }

        /// <summary>
        /// Read-only list; the constructor fills it and Cleanup empties it without setting it to
        /// null.
        /// </summary>
        public List<AgentInvoiceStatusViewCategory> AgentInvoiceStatusList => _agentInvoiceStatusList;

        public AgentInvoiceStatusViewCategory SelectedAgentInvoiceStatus
        {
            get { return this._selectedAgentInvoiceStatus; }
            set
            {
                
                // The return value of Set is ignored, so the label, the default dates and the two
                // notifications below run even when the same status is picked again.
                Set(() => this.SelectedAgentInvoiceStatus, ref _selectedAgentInvoiceStatus, value);
                // Example: PTD or UTD gives "As At Posted Date"; any other status, such as the
                // default Pa_All, gives "As At Date".
                if(_selectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.PTD || _selectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.UTD)
                {
                    AtDateLabel = "As At Posted Date";
                }
                else
                {
                    AtDateLabel = "As At Date";
                }
                // Overwrites any dates the user typed each time a status is chosen, so a status
                // must be picked before the dates are adjusted.
                SetDefaultDates();
                // These two properties are computed and have no setters, so the view hears of
                // their change only through these calls.
                RaisePropertyChanged(() => AreFromToDatesVisible);
                RaisePropertyChanged(() => IsAtDateVisible);

            }
        }
        public List<InvoiceLedgerStatusCodeViewModel> SelectedAgentInvoiceStatusCategoryList
        {
            get { return this._selectedAgentInvoiceStatusCategoryList; }
            set { Set(() => this.SelectedAgentInvoiceStatusCategoryList, ref _selectedAgentInvoiceStatusCategoryList, value); }
        }

        /// <summary>
        /// True only for the eleven statuses listed below; the negated chain of "not equal" checks
        /// is the same as an "equals any" check.
        /// </summary>
        public bool AreFromToDatesVisible
        {
            get
            {
                // Example: the default Pa_All is not in this list, so the range is hidden and
                // IsAtDateVisible is true instead.
                return !(SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.All_Cr &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.All_Dr &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.Cr_Pd &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.Cr_Ut &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.Pd_Cr &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.Pd_Dr &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.Pd_Ov &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.Pd_Un &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.Ov_All &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.Ov_Out &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.PerDiem);
            }
        }
        public DateTime? FromDate
        {
            get { return this._fromDate; }
            set { Set(() => this.FromDate, ref _fromDate, value); }
        }

        public DateTime? ToDate
        {
            get { return this._toDate; }
            set { Set(() => this.ToDate, ref _toDate, value); }
        }

        public DateTime? AsAtDate
        {
            get { return this._asAtDate; }
            set { Set(() => this.AsAtDate, ref _asAtDate, value); }
        }

        public string AtDateLabel
        {
            get { return this._atDateLabel; }
            set { Set(() => this.AtDateLabel, ref _atDateLabel, value); }
        }

        /// <summary>
        /// True only for the twelve statuses listed below; none of them appears in the
        /// AreFromToDatesVisible list, so the two date modes never show together, and a status in
        /// neither list shows neither.
        /// </summary>
        public bool IsAtDateVisible
        {
            get
            {
                return !(SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.Una_All &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.Una_Dr &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.Cr_Pa &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.Cr_Ov &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.UTD &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.PTD &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.Pa_All &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.Pa_Out &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.not_clearance &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.partially_clearance &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.full_clearance &&
                       SelectedAgentInvoiceStatus != AgentInvoiceStatusViewCategory.OthercostsOVT
                       );
            }
        }

        #endregion Agent
        #endregion Report Schedule Properties
        #endregion Public Propertie

        #region Commands

        private RelayCommand _printCommand;
        /// <summary>
        /// Commands are created on first access; Cleanup sets the backing fields to null, so a
        /// later access would build new instances.
        /// </summary>
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));

        private RelayCommand _fetchAllCompanyListCommand;
        /// <summary>
        /// Clears and refills AllCompanyList through FetchAllCompanyList.
        /// </summary>
        public RelayCommand FetchAllComapnyListCommand => _fetchAllCompanyListCommand ?? (_fetchAllCompanyListCommand = new RelayCommand(FetchAllCompanyList));

        private RelayCommand _vesselChartsDetailsCommand;
        /// <summary>
        /// Refreshes the vessel chart list for the FleetId already set on it.
        /// </summary>
        public RelayCommand VesselChartsDetailsCommand => _vesselChartsDetailsCommand ?? (_vesselChartsDetailsCommand = new RelayCommand(GetVesselChartList));

        private RelayCommand _showAgentInvoiceStatusDetailsCommand;
        /// <summary>
        /// Reloads the status codes if needed and picks the subset for the current status.
        /// </summary>
        public RelayCommand ShowAgentInvoiceStatusDetailsCommand => _showAgentInvoiceStatusDetailsCommand ?? (_showAgentInvoiceStatusDetailsCommand = new RelayCommand(ShowAgentInvoiceStatusDetails));
        #endregion Commands
        #region Constructor

        #region Base Constructor
        public AgentInvoicesDailogViewModel() : base("Agent Invoices", "Agent Invoices", null)
        {
            // The status list is fixed for the life of the view model; setting the status right
            // after it runs the setter, so AtDateLabel and the default dates exist before
            // Initialise.
            _agentInvoiceStatusList = EnumsHelper.GetValues<AgentInvoiceStatusViewCategory>().ToList();
            SelectedAgentInvoiceStatus = AgentInvoiceStatusViewCategory.Pa_All;
        }


        /// <summary>
        /// The visibility reset is called directly because the SelectedType setter fires only on a
        /// change and the field starts at the enum's default. It runs before InitialiseLookup, so
        /// the null checks in SetLookupVisibility skip the lookups that do not exist yet.
        /// Validation rules are registered only after both service loads finish, and
        /// base.Initialise runs last.
        /// </summary>
        protected override async void Initialise()
        {
            // PDF is the default format when the dialog opens.
            IsPDF = true;

            OfficeList = new List<LookupViewModel>();
            VesselChartList = new VesselChartInfoCollectionViewModel(NavigationContext);
            TypeList = EnumsHelper.GetEnumDataSource<OutstandingSalesInvoiceReportEnum>();
            AgentTypeList = EnumsHelper.GetEnumDataSource<AgentInvoicesAgentEnum>();
            IsCompanyLookupVisible = true;
            SetLookupVisibility(SelectedType);

            InitialiseLookup();

            // AllCompanyList is created before the office list is awaited, so it already exists
            // while this call is pending.
            AllCompanyList = new SpecialisedObservableCollection<ManagementVesselDetail>(NavigationContext);
            await GetOfficeList();
            await GetAgentInvoiceStatusDetails();
            AddValidationRules();

            base.Initialise();
        }

        /// <summary>
        /// Each rule returns an error text or null, and most depend on a visibility flag so a
        /// hidden control is never required.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => SelectedCompanyId,
                                () =>
                                {
                                    // Reads the field rather than the property, but both hold the
                                    // same value; SelectedCompanyId is null when the vessel pick
                                    // has no accounting company id, which triggers this message.
                                    return _isCompanyLookupVisible && string.IsNullOrWhiteSpace(SelectedCompanyId) ? "Vessel name is missing." : null;
                                });

            AddPropertyValidation(() => SelectedFleet,
                                () =>
                                {
                                    return IsFleetLookupVisible && SelectedFleet == null ? "Fleet is missing." : null;
                                });

            AddPropertyValidation(() => SelectedOffice,
                                () =>
                                {
                                    return IsOfficeDropdownVisible && SelectedOffice == null ? "Office is missing" : null;
                                });

            AddPropertyValidation(() => AgentLookupSelectedItem,
              () =>
              {
                  // Agent is required only in SelectedAgent mode; in AllAgent mode
                  // SetAgentVisibility also clears the pick.
                  return AgentLookupSelectedItem == null && IsSelectedAgent ? "Agent is missing" : null;
              });

            // The FromDate and ToDate rules apply whatever the status, so both dates must have
            // values even while the range is hidden; SetDefaultDates fills them on each status
            // change.
            AddPropertyValidation(() => FromDate,
                                () =>
                                {
                                    string response = null;
                                    if (FromDate.HasValue == false)
                                        response = "From date is missing.";
                                    else if (FromDate.HasValue && ToDate.HasValue && FromDate.Value.Date > ToDate.Value.Date)
                                        response = "From Date should be less than or equal to To Date.";
                                    return response;
                                });

            AddPropertyValidation(() => ToDate,
                                () =>
                                {
                                    string response = null;
                                    if (ToDate.HasValue == false)
                                        response = "To date is missing.";
                                    else if (FromDate.HasValue && ToDate.HasValue && FromDate.Value.Date > ToDate.Value.Date)
                                        response = "To Date should be greater than or equal to From Date.";
                                    return response;
                                });
            AddPropertyValidation(() => AsAtDate,
                                () =>
                                {
                                    // Example: for Pa_All the range is hidden, so a missing
                                    // AsAtDate fails; for All_Cr the range is shown and this rule
                                    // always passes.
                                    return (AreFromToDatesVisible == true || AsAtDate.HasValue == true) ? null : "As at date is missing.";
                                });
        }

        #region Get Lookup
        /// <summary>
        /// Builds the three lookups; each selection callback writes the matching property so
        /// validation and PrintReport can read it.
        /// </summary>
        private void InitialiseLookup()
        {
            // The vessel lookup reports picks through VesselLookupControlSelectedItemChanged,
            // which turns them into SelectedCompanyId.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControlSelectedItemChanged, false, false, false, true);
            // Fleet search is limited to the four fleet types listed in the request.
            FleetLookup = new FleetLookupControlViewModel(NavigationContext, FleetLookupSelectedItemChanged,
                                                     new SearchFleetRequest()
                                                     {
                                                         SearchRequestType = SearchFleetRequestType.Fleet,
                                                         FleetTypes = new List<FleetType>()
                                                            {
                                                                FleetType.InventoryFleet,
                                                                FleetType.TCFleet,
                                                                FleetType.NonSIMSFleets,
                                                                FleetType.BRFleet
                                                            }
                                                     });

            // Agent search parameters: CompanyTypeEnum.Agent only, with ShowCredit and
            // FetchOnlyActivatedAccountingCompanies set.
            var paramALC = new CompanyLookupParameters();
            paramALC.CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Agent };
            paramALC.ShowCredit = true;
            paramALC.FetchOnlyActivatedAccountingCompanies = true;
            AgentLookup = new CompanyLookupControlViewModel(NavigationContext, paramALC, AgentLookup_SelectedItemChanged);
        }
        /// <summary>
        /// Copies the lookup pick into the validated property.
        /// </summary>
        private void AgentLookup_SelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            AgentLookupSelectedItem = selectedItem;
        }

        /// <summary>
        /// Releases the current cancellation token and creates a new one for this call, then pairs
        /// AddIsBusy with RemoveIsBusy around the service call.
        /// </summary>
        private async Task GetOfficeList()
        {
            List<Lookup> result = null;
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.ShipsureMaintainerService.GetOfficeListByType(new List<CompanyTypeEnum>
                {
                    CompanyTypeEnum.Office,
                    CompanyTypeEnum.HeadOffice
                },cancelToken);
            }
            catch (OperationCanceledException) { }

            if (result != null)
            {
                // Appends the offices to the existing list and assigns a new list, so the setter
                // raises a change that the view can see.
                OfficeList = OfficeList.Concat(result.Select(x => new LookupViewModel(x, NavigationContext))).ToList();
            }
            RemoveIsBusy();
        }
        #endregion Get Lookup
        #endregion Base Constructor

        #region Selecte Item Changed From Lookup
        private void VesselLookupControlSelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // Null unless a vessel is picked and its accounting company id is not blank.
            SelectedCompanyId = selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId) ? selectedVessel.Entity.AccountingCompanyId : null;
        }

        /// <summary>
        /// A fleet with a blank Identifier is stored but leaves the chart list's FleetId and rows
        /// as they were; clearing the fleet clears the FleetId without a refresh.
        /// </summary>
        private void FleetLookupSelectedItemChanged(LookupViewModel selectedFleet)
        {
            SelectedFleet = selectedFleet;
            if (SelectedFleet != null)
            {
                if (string.IsNullOrEmpty(SelectedFleet.Identifier) == false)
                {
                    VesselChartList.FleetId = SelectedFleet.Identifier;
                    GetVesselChartList();
                }
            }
            else
                VesselChartList.FleetId = null;
        }
        #endregion Selecte Item Changed From Lookup

        /// <summary>
        /// Clears the previous subset first, so a status that matches no branch below ends with a
        /// null list.
        /// </summary>
        private async void ShowAgentInvoiceStatusDetails()
        {
            SelectedAgentInvoiceStatusCategoryList = null;
            // Uses the cache when present, so the service is called only while the cache is still
            // empty.
            await GetAgentInvoiceStatusDetails();
            // Still null when the load was cancelled or returned no rows.
            if (_agentInvoiceStatusCategoryList == null)
                return;
            // Each status appears in at most one of the branches below, so at most one of them
            // assigns the list.
            if (SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.Pd_Cr || SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.Pd_Dr)
            {
                // Pd_Cr and Pd_Dr, like Pd_Ov and Pd_Un below, take every cached code unfiltered.
                SelectedAgentInvoiceStatusCategoryList = _agentInvoiceStatusCategoryList.Select(x => x).ToList();
            }
            if (SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.Pd_Ov || SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.Pd_Un)
            {
                SelectedAgentInvoiceStatusCategoryList = _agentInvoiceStatusCategoryList.Select(x => x).ToList();
            }
            if (SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.OthercostsOVT || SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.full_clearance)
            {
                // Codes are matched by comparing StatusCategory with the key value of each
                // InvoiceStatusCategory member.
                SelectedAgentInvoiceStatusCategoryList = _agentInvoiceStatusCategoryList.Where(x => x.StatusCategory == InvoiceStatusCategory.Unpaid.GetKeyValue() || x.StatusCategory == InvoiceStatusCategory.PartiallyPaid.GetKeyValue()).Select(x => x).ToList();
            }
            if (SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.partially_clearance || SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.not_clearance)
            {
                SelectedAgentInvoiceStatusCategoryList = _agentInvoiceStatusCategoryList.Where(x => x.StatusCategory == InvoiceStatusCategory.Overdue.GetKeyValue() || x.StatusCategory == InvoiceStatusCategory.PartiallyPaid.GetKeyValue()).Select(x => x).ToList();
            }
            if (SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.All_Cr || SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.All_Dr)
            {
                SelectedAgentInvoiceStatusCategoryList = _agentInvoiceStatusCategoryList.Where(x => x.StatusCategory == InvoiceStatusCategory.ClaimAgentSales.GetKeyValue()).Select(x => x).ToList();
            }
            if (SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.Cr_Pa || SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.Cr_Ov)
            {
                SelectedAgentInvoiceStatusCategoryList = _agentInvoiceStatusCategoryList.Where(x => x.StatusCategory == InvoiceStatusCategory.PartiallyPaidAndCleared.GetKeyValue() || x.StatusCategory == InvoiceStatusCategory.CreditAndCleared.GetKeyValue() || x.StatusCategory == InvoiceStatusCategory.FullyPaidAndCleared.GetKeyValue()).Select(x => x).ToList();
            }
            if (SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.Cr_Pd || SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.Cr_Ut)
            {
                SelectedAgentInvoiceStatusCategoryList = _agentInvoiceStatusCategoryList.Where(x => x.StatusCategory == InvoiceStatusCategory.ClaimAgentSales.GetKeyValue() || x.StatusCategory == InvoiceStatusCategory.Cleared.GetKeyValue() || x.StatusCategory == InvoiceStatusCategory.PartiallyPaidAndCleared.GetKeyValue()).Select(x => x).ToList();
            }
            if (SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.UTD || SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.PTD)
            {
                SelectedAgentInvoiceStatusCategoryList = _agentInvoiceStatusCategoryList.Where(x => x.StatusCategory == InvoiceStatusCategory.PartiallyPaidAndCleared.GetKeyValue() || x.StatusCategory == InvoiceStatusCategory.FullyPaidAndCleared.GetKeyValue() || x.StatusCategory == InvoiceStatusCategory.Cleared.GetKeyValue()).Select(x => x).ToList();
            }
            if (SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.Pa_All || SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.Pa_Out)
            {
                // Example: Pa_All or Pa_Out keeps codes in any of the seven categories listed.
                SelectedAgentInvoiceStatusCategoryList = _agentInvoiceStatusCategoryList.Where(x => x.StatusCategory == InvoiceStatusCategory.FullyPaid.GetKeyValue() || x.StatusCategory == InvoiceStatusCategory.PartiallyPaid.GetKeyValue() || x.StatusCategory == InvoiceStatusCategory.Overdue.GetKeyValue() || x.StatusCategory == InvoiceStatusCategory.Credit.GetKeyValue() || x.StatusCategory == InvoiceStatusCategory.PartiallyPaidAndCleared.GetKeyValue() || x.StatusCategory == InvoiceStatusCategory.CreditAndCleared.GetKeyValue() || x.StatusCategory == InvoiceStatusCategory.FullyPaidAndCleared.GetKeyValue()).Select(x => x).ToList();
            }
            if (SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.Una_All || SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.Una_Dr)
            {
                SelectedAgentInvoiceStatusCategoryList = _agentInvoiceStatusCategoryList.Where(x => x.StatusCategory == InvoiceStatusCategory.FullyPaid.GetKeyValue() || x.StatusCategory == InvoiceStatusCategory.PartiallyPaid.GetKeyValue() || x.StatusCategory == InvoiceStatusCategory.Overdue.GetKeyValue()).Select(x => x).ToList();
            }
            if (SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.Ov_All || SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.Ov_Out || SelectedAgentInvoiceStatus == AgentInvoiceStatusViewCategory.PerDiem)
            {
                SelectedAgentInvoiceStatusCategoryList = _agentInvoiceStatusCategoryList.Where(x => x.StatusCategory == InvoiceStatusCategory.ClaimAgentSales.GetKeyValue()).Select(x => x).ToList();
            }
           
        }

        /// <summary>
        /// Loads only while the cache is null; unlike GetOfficeList it reuses the current
        /// cancellation token after releasing the old one rather than creating one.
        /// </summary>
        private async Task GetAgentInvoiceStatusDetails()
        {
            if (_agentInvoiceStatusCategoryList == null)
            {
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                AddIsBusy();
                List<InvoiceLedgerStatusCode> entity = null;

                try
                {
                    entity = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceLedgerStatusCode(token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // In finally, so the busy count is restored even when the call is cancelled.
                    RemoveIsBusy();
                }
                // A null or empty result leaves the cache null, so the next call tries the service
                // again.
                if (entity != null && entity.Any())
                {
                    _agentInvoiceStatusCategoryList = new List<InvoiceLedgerStatusCodeViewModel>(entity.Select(e => new InvoiceLedgerStatusCodeViewModel(e, NavigationContext)).ToList());
                }
            }
        }
        #region Print
        public async void Print()
        {
            // Nothing is requested unless every registered rule passes.
            var validate = Validate();

            if (validate)
            {
                await PrintReport();
            }
        }

        /// <summary>
        /// Works out the company id and display name, loads the report definition for the chosen
        /// format, fills its parameters, queues it, and reports the outcome to the user.
        /// </summary>
        private async Task PrintReport()
        {
            // For every scope except Company the key value of the scope enum is sent as the
            // company; for Company it is the picked vessel's accounting company id.
            var accountingCompanyId =
                SelectedType != OutstandingSalesInvoiceReportEnum.Company ? EnumsHelper.GetKeyValue(SelectedType)
                : VesselLookupControl != null && VesselLookupControl.SelectedItem != null ? VesselLookupControl.SelectedItem.Entity.AccountingCompanyId : null;

            // Example: Fleet scope uses the fleet's Description, and AllCompanies uses the enum's
            // description; a scope not listed gives null.
            var selectedName = SelectedType == OutstandingSalesInvoiceReportEnum.Company ?
                 VesselLookupControl != null && VesselLookupControl.SelectedItem != null ? VesselLookupControl.SelectedItem.Entity.Display : null
                 : SelectedType == OutstandingSalesInvoiceReportEnum.Office ?
                 SelectedOffice != null && SelectedOffice.Entity != null ? SelectedOffice.Entity.Description : null
                 : SelectedType == OutstandingSalesInvoiceReportEnum.Fleet ?
                 SelectedFleet != null ? SelectedFleet.Description : null
                 : SelectedType == OutstandingSalesInvoiceReportEnum.AllCompanies ?
                 EnumsHelper.GetDescription(OutstandingSalesInvoiceReportEnum.AllCompanies): null;

            ReportLight reportRequest = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Excel uses its own report file; PDF and Word share the PDF file and differ only
                // in ReportFormat. With no format set, reportRequest stays null and "No details
                // found." is shown.
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Excel_sisRptAgentInvoices.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.PDF_sisRptAgentInvoices.GetKeyValue(), token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
           
            if (reportRequest != null)
            {
                // Excel is checked first, then Word, and PDF is the fallback.
                reportRequest.ReportFormat = IsExcel == true ? ReportExportTypes.Excel : (IsWord == true) ? ReportExportTypes.WordOpenXml : ReportExportTypes.Pdf;

                // Parameters are matched by exact name; any parameter not named here keeps
                // whatever value the definition had.
                foreach (var p in reportRequest.ReportParameters)
                {
                    if (p.ParameterName.Equals("@sCompany"))
                    {
                        p.ValueToSet = new List<object>() { accountingCompanyId };
                    }
                    if (p.ParameterName.Equals("@sFleetId"))
                    {
                        p.ValueToSet = new List<object>() { SelectedFleet != null && !string.IsNullOrWhiteSpace(SelectedFleet.Identifier) ? SelectedFleet.Identifier : null };
                    }
                    if (p.ParameterName.Equals("@sOfficeId"))
                    {
                        p.ValueToSet = new List<object>() { SelectedOffice != null && SelectedOffice.Entity != null && !string.IsNullOrWhiteSpace(SelectedOffice.Entity.Identifier) ? SelectedOffice.Entity.Identifier : null };
                    }
                    if (p.ParameterName.Equals("@dAsAtDate"))
                    {
                        // The cast cannot hit a null here: an at-date status always hides the
                        // range, so the AsAtDate rule has already required a value.
                        p.ValueToSet = new List<object>() { IsAtDateVisible ? (DateTime?)((DateTime)(AsAtDate)).Date : null };
                    }
                    if (p.ParameterName.Equals("@dFromDate"))
                    {
                        // FromDate and ToDate are always required by validation, so these casts
                        // have values; only the date part is sent.
                        p.ValueToSet = new List<object>() { AreFromToDatesVisible ? (DateTime?)((DateTime)(FromDate)).Date : null };
                    }
                    if (p.ParameterName.Equals("@dToDate"))
                    {
                        p.ValueToSet = new List<object>() { AreFromToDatesVisible ? (DateTime?)((DateTime)(ToDate)).Date : null };
                    }

                    if (p.ParameterName.Equals("@sInvoiceStatus"))
                    {
                        p.ValueToSet = new List<object>() { SelectedAgentInvoiceStatus.GetKeyValue() };
                    }
                    if (p.ParameterName.Equals("@sAgentId"))
                    {
                        // Sends null in AllAgent mode, meaning no agent filter value is given.
                        p.ValueToSet = new List<object>() { IsSelectedAgent && AgentLookupSelectedItem != null ? AgentLookupSelectedItem.Entity.CompanyId : null };
                    }
                    if (p.ParameterName.Equals("VesselName"))
                    {
                        p.ValueToSet = new List<object>() { selectedName };
                    }
                }

                AddIsBusy();
                try
                {
                    // Reuses the token created above for the definition fetch.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A blank id is treated as a failed request.
                if (string.IsNullOrWhiteSpace(_reportRequestId) == false)
                {
                    SendRequestMessenger();
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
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

        /// <summary>
        /// Sends the request id on the default messenger as an addition, tagged with the navigation
        /// context id, asking for the downloaded file to be opened and a success message shown.
        /// </summary>
        private void SendRequestMessenger()
        {
            var msg = new CustomQueueRequest() { RequestId = _reportRequestId, HideDownloadedDocumentOnUI = false, OpenDownloadedFile = true, SuccessMessage = "Agent invoice report downloaded successfully.", ShowFileDownloadedMessage = true, };
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(msg, ChangeTypes.Additions, NavigationContext.ID));
        }
        #endregion Print
        #region Methods For Lookup Control

        /// <summary>
        /// Cleans up the existing collection and refills the same instance.
        /// </summary>
        private void FetchAllCompanyList()
        {
            if (AllCompanyList != null)
            {
                AllCompanyList.Cleanup();
            }
            GetAllCompanyList();
        }
        /// <summary>
        /// Fetches with "%" for the vessel name and company id and the two all-company flags;
        /// AllCompanyList must already exist, which Initialise ensures.
        /// </summary>
        private async void GetAllCompanyList()
        {
            List<ManagementVesselDetail> result = null;
            var vesselFilter = new ManagementVesselFilter() { VesselName = "%", AccountingCompanyId = "%", IsVesselsCurrentlyInManagement = false, IsQuickSearch = true, IsFetchForAllLocalCompanies = _isFetchAllLocalCompany, IsFetchForAllCompanies = _isFetchAllCompany };

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            AllCompanyList.AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.GetManagementVesselLookup(vesselFilter,cancelToken);
            }
            catch (OperationCanceledException) { }

            if (result != null)
            {
                // Rows are added to the existing collection rather than replacing it.
                AllCompanyList.AddRange(result);
            }

            AllCompanyList.RemoveIsBusy();
        }
        #endregion Methods For Lookup Control

        #region Vessel Chart
        /// <summary>
        /// Does nothing before Initialise has created the chart list.
        /// </summary>
        private void GetVesselChartList()
        {
            if (VesselChartList != null)
            {
                VesselChartList.Refresh();
            }
        }

        #endregion Vessel Chart

        #region Fill Data On Page Load
        /// <summary>
        /// Example: from 1 January of the current year to now; ToDate and AsAtDate carry the
        /// current time, and PrintReport drops it with Date.
        /// </summary>
        private void SetDefaultDates()
        {
            FromDate = new DateTime(DateTime.Now.Year,1,1);
            AsAtDate = DateTime.Now;
            ToDate = DateTime.Now;
        }
        #endregion Fill Data On Page Load
        #region Change Visibility
        /// <summary>
        /// Clears every scope pick before switching flags, so no value from an earlier scope
        /// reaches validation or the report parameters; the parameter hides the property of the
        /// same name.
        /// </summary>
        public void SetLookupVisibility(OutstandingSalesInvoiceReportEnum SelectedType)
        {
            SelectedCompanyId = null;
            if (VesselLookupControl != null)
            {
                VesselLookupControl.SelectedItem = null;
            }
            if (FleetLookup != null)
            {
                FleetLookup.SelectedItem = null;
            }
            SelectedOffice = null;
           
            // A value outside these four cases leaves all flags as they were.
            switch (SelectedType)
            {
                case OutstandingSalesInvoiceReportEnum.Company:
                    IsCompanyLookupVisible = true;
                    IsFleetLookupVisible = false;
                    IsOfficeDropdownVisible = false;
                    IsAllCompaniesVCallOutVisible = false;
                    break;
                case OutstandingSalesInvoiceReportEnum.Fleet:
                    IsCompanyLookupVisible = false;
                    IsFleetLookupVisible = true;
                    IsOfficeDropdownVisible = false;
                    IsAllCompaniesVCallOutVisible = false;
                    break;
                case OutstandingSalesInvoiceReportEnum.Office:
                    IsCompanyLookupVisible = false;
                    IsFleetLookupVisible = false;
                    IsOfficeDropdownVisible = true;
                    IsAllCompaniesVCallOutVisible = false;
                    break;
                case OutstandingSalesInvoiceReportEnum.AllCompanies:
                    IsCompanyLookupVisible = false;
                    IsFleetLookupVisible = false;
                    IsOfficeDropdownVisible = false;
                    IsAllCompaniesVCallOutVisible = true;
                    _isFetchAllLocalCompany = false;
                    _isFetchAllCompany = true;
                    break;
            }
        }
        #endregion Change Visibility
        /// <summary>
        /// Clears the lookup's pick on every change; AllAgent also clears the stored pick, while
        /// SelectedAgent only turns on the requirement.
        /// </summary>
        private void SetAgentVisibility(AgentInvoicesAgentEnum selectedAgentType)
        {
            if (AgentLookup != null)
            {
                AgentLookup.SelectedItem = null;
            }

            switch (selectedAgentType)
            {
                case AgentInvoicesAgentEnum.AllAgent:
                    IsSelectedAgent = false;
                    AgentLookupSelectedItem = null;
                    break;
                case AgentInvoicesAgentEnum.SelectedAgent:
                    IsSelectedAgent = true;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Cleans up child view models and sets them to null, then calls the base Cleanup last.
        /// Fields are cleared directly, which raises no property change, while the agent lookup and
        /// its pick go through their properties, which do raise it.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            if (_fleetLookup != null)
            {
                _fleetLookup.Cleanup();
                _fleetLookup = null;
            }
            if (_selectedFleet != null)
            {
                _selectedFleet.Cleanup();
                _selectedFleet = null;
            }

            if (_officeList != null)
            {
                _officeList.Clear();
                _officeList = null;
            }
            if (_selectedOffice != null)
            {
                _selectedOffice.Cleanup();
                _selectedOffice = null;
            }
            if (_vesselChartList != null)
            {
                _vesselChartList.Cleanup();
                _vesselChartList = null;
            }

            if (_allCompanyList != null)
            {
                _allCompanyList.Cleanup();
                _allCompanyList = null;
            }

            if (AgentLookup != null)
            {
                AgentLookup.Cleanup();
                AgentLookup = null;
            }
            if (AgentLookupSelectedItem != null)
            {
                AgentLookupSelectedItem.Cleanup();
                AgentLookupSelectedItem = null;
            }
            if (_agentInvoiceStatusCategoryList != null)
            {
                _agentInvoiceStatusCategoryList.Clear();
                _agentInvoiceStatusCategoryList = null;
            }
            if (_selectedAgentInvoiceStatusCategoryList != null)
            {
                _selectedAgentInvoiceStatusCategoryList.Clear();
                _selectedAgentInvoiceStatusCategoryList = null;
            }
            _showAgentInvoiceStatusDetailsCommand = null;
            // The status list is emptied but stays non-null, so AgentInvoiceStatusList still
            // returns a list.
            if (AgentInvoiceStatusList != null)
                AgentInvoiceStatusList.Clear();
            _vesselChartsDetailsCommand = null;
            _printCommand = null;
            _fetchAllCompanyListCommand = null;
            _typeList = null;

            base.Cleanup();
        }
        #endregion Constructor
    }
}
