/*
 * Backs a dashboard tile that shows KPI rows grouped by office, by customer and by key customer,
 * lets the user drill from those rows down to fleet and vessel rows, and opens other modules
 * filtered on a clicked vessel. Data arrives as one flat list of OfficeCustomerFleetMatrix rows,
 * either pushed in through RefreshUIWithDetails and RefreshData or fetched when SelectedMonth
 * changes. The whole list is kept in _fleetPerformanceOriginalSourceList and split by GroupTypeId
 * into three top-level collections and three footer rows. Expand and collapse commands assign the
 * Selected* properties, whose setters collapse sibling rows and rebuild the fleet or vessel
 * collection from the kept list, so data must be loaded before any row is selected. The three
 * Is*View flags decide which drill-down branch runs, and the navigation handlers build date
 * windows from LastRefreshedDate or from per-row dates before handing filter objects to the module
 * navigation service.
 */
namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Contracts.Custom.EnvironmentalManagement;
    using EvraTo.Contracts.Custom.HazardousOccurrences;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.KpiCalculation;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
    using EvraTo.Framework.Common.ModuleNavigation.HazOcs;
    using EvraTo.Framework.Common.ModuleNavigation.Inspection;
    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Dashboard.SSTechnicalManager.Enumerations;
    using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModels;

    /// <summary>
    /// OfficeSummaryDetailsViewModel
    /// </summary>
    public class OfficeSummaryDetailsViewModel : BaseTileViewModel
    {
        /// <summary>
        /// group type id of the office level footer row
        /// </summary>
        private const int OfficeFooterGroupTypeId = 0;

        /// <summary>
        /// group type id of the customer level footer row
        /// </summary>
        private const int CustomerFooterGroupTypeId = -1;

        /// <summary>
        /// group type id of the key customer level footer row
        /// </summary>
        private const int KeyCustomerFooterGroupTypeId = -2;

        /// <summary>
        /// incident severity id for serious incidents
        /// </summary>
        private const string SeriousSeverityId = "INCMAN000004";

        /// <summary>
        /// incident severity id for loss of vessel
        /// </summary>
        private const string LossOfVesselSeverityId = "INCMAN000002";

        /// <summary>
        /// incident severity id for near miss
        /// </summary>
        private const string NearMissSeverityId = "INCMAN000005";

        /// <summary>
        /// incident type id used for oil spills and serious incident classification
        /// </summary>
        private const string IncidentTypeId = "INCMAN000028";

        /// <summary>
        /// backing field of total serious incidents rag
        /// </summary>
        private int _totalSeriousIncidentsRag;

        /// <summary>
        /// backing field of show details
        /// </summary>
        private bool _showDetails;

        /// <summary>
        /// backing field of last refreshed date
        /// </summary>
        private DateTime? _lastRefreshedDate;

        /// <summary>
        /// backing field of toggle details
        /// </summary>
        private Action _toggleDetails;

        /// <summary>
        /// backing field of total rention
        /// </summary>
        private decimal? _totalRention;

        /// <summary>
        /// backing field of total retion trend
        /// </summary>
        private decimal? _totalRentionTrend;

        /// <summary>
        /// ffeet performance original search source
        /// </summary>
        private List<OfficeCustomerFleetMatrix> _fleetPerformanceOriginalSourceList;

        /// <summary>
        /// backing field of office customer details list
        /// </summary>
        private SpecialisedObservableCollection<OfficeCustomerFleetMatrix> _officeCustomerDetailsList;

        /// <summary>
        /// back fields of customer details list
        /// </summary>
        private SpecialisedObservableCollection<OfficeCustomerFleetMatrix> _customerDetailsList;

        /// <summary>
        /// backing fields of key customer details list
        /// </summary>
        private SpecialisedObservableCollection<OfficeCustomerFleetMatrix> _keyCustomerDetailsList;

        /// <summary>
        /// backing field of selected office item
        /// </summary>
        private OfficeCustomerFleetMatrix _selectedOfficeItem;

        /// <summary>
        /// backing field of selected customer
        /// </summary>
        private OfficeCustomerFleetMatrix _selectedCustomer;

        /// <summary>
        /// backing field of  selected key customer
        /// </summary>
        private OfficeCustomerFleetMatrix _selectedKeyCustomer;

        /// <summary>
        /// backing field of fleet details list
        /// </summary>
        private SpecialisedObservableCollection<OfficeCustomerFleetMatrix> _fleetDetailsList;

        /// <summary>
        /// backing field of  selected fleet item
        /// </summary>
        private OfficeCustomerFleetMatrix _selectedFleetItem;

        /// <summary>
        /// backing vfield of vessel details list
        /// </summary>
        private SpecialisedObservableCollection<OfficeCustomerFleetMatrix> _vesselDetailsList;

        /// <summary>
        /// backing field of customer vessel details list
        /// </summary>
        private SpecialisedObservableCollection<OfficeCustomerFleetMatrix> _customerVesselDetailList;

        /// <summary>
        /// backing field of key customer vessel details list
        /// </summary>
        private SpecialisedObservableCollection<OfficeCustomerFleetMatrix> _keyCustomerVesselDetailsList;

        /// <summary>
        /// backing field for office view
        /// </summary>
        private bool _isOfficeView;

        /// <summary>
        /// backing field for customer view
        /// </summary>
        private bool _isCustomerView;

        /// <summary>
        /// backing field for key customer view
        /// </summary>
        private bool _isKeyCustomerView;

        /// <summary>
        /// backing field of last refresh date
        /// </summary>
        private string _lastRefreshDate;

        /// <summary>
        /// backing field of footer details
        /// </summary>
        private OfficeCustomerFleetMatrix _footerDetails;

        /// <summary>
        /// backing field of customer footer details
        /// </summary>
        private OfficeCustomerFleetMatrix _customerFooterDetails;

        /// <summary>
        /// backing field of key customer footer details
        /// </summary>
        private OfficeCustomerFleetMatrix _keyCustomerFooterDetails;

        /// <summary>
        /// backing field of selected month
        /// </summary>
        private FPHistoricDateDetails _selectedMonth;

        /// <summary>
        /// back field of  fleet performance request parameter
        /// </summary>
        private FleetPerformanceRequestparameter _requestparameter;

        /// <summary>
        /// relay commands for carbon dioxide emmission
        /// </summary>
        private RelayCommand<object> _navigateCarbonDioxideEmmissionCommand;

        /// <summary>
        /// relay commands for expand and collapse
        /// </summary>
        private RelayCommand<object> _expandCollapseCommand;

        /// <summary>
        /// relay command for customerexpand and collapse
        /// </summary>
        private RelayCommand<object> _customerExpandCollapseCommand;

        /// <summary>
        /// relay command for keycustomerexpand and collapse
        /// </summary>
        private RelayCommand<object> _keyCustomerExpandCollapseCommand;

        /// <summary>
        /// relay commands for expand and collapse at vessel level
        /// </summary>
        private RelayCommand<object> _expandCollapseFleetLevelCommand;

        /// <summary>
        /// relay commands for  opex
        /// </summary>
        private RelayCommand<object> _navigateOpexCommand;

        /// <summary>
        /// relay commands for serious incidents
        /// </summary>
        private RelayCommand<object> _navigateSeriousIncidentCommand;

        /// <summary>
        /// relay commands for rightship
        /// </summary>
        private RelayCommand<object> _navigateRightShipCommand;

        /// <summary>
        /// relay commands for critical pms
        /// </summary>
        private RelayCommand<object> _navigateCriticalPMSCommand;

        /// <summary>
        /// relay commands for offhire days
        /// </summary>
        private RelayCommand<object> _navigateOffhireDaysCommand;

        /// <summary>
        /// relay commands for oil major vetting
        /// </summary>
        private RelayCommand<object> _navigateOilMajorVettingCommand;

        /// <summary>
        /// relay commands for port state control deficiences
        /// </summary>
        private RelayCommand<object> _navigatePortStateControlDefiencesCommand;

        /// <summary>
        /// relay commands for lost time intime
        /// </summary>
        private RelayCommand<object> _navigateLostTimeInjuryCommand;

        /// <summary>
        /// relay commands for overdue inspections
        /// </summary>
        private RelayCommand<object> _navigateOverdueInspectionsCommand;

        /// <summary>
        /// relay commands for fuel efficiency
        /// </summary>
        private RelayCommand<object> _navigateFuelEfficiencyCommand;

        /// <summary>
        /// relay commands for  overdue relief
        /// </summary>
        private RelayCommand<object> _navigateOverdueReliefCommand;

        /// <summary>
        /// relay commands for psc details
        /// </summary>
        private RelayCommand<object> _navigatePSCDetentionsCommand;

        /// <summary>
        /// relay commands for oil major vetting rejection
        /// </summary>
        private RelayCommand<object> _navigateOilMajorVettingRejectionCommand;

        /// <summary>
        /// relay commands for oil spill to water
        /// </summary>
        private RelayCommand<object> _navigateOilSpillsToWaterCommand;

        /// <summary>
        /// relay commands for naviagate to crew list
        /// </summary>
        private RelayCommand<object> _navigateExperienceMatrixCommand;

        /// <summary>
        /// ToggleDetails command
        /// </summary>
        private RelayCommand _toggleDetailsCommand;

        /// <summary>
        /// NavigateThToUrlLinkCommand
        /// </summary>
        private RelayCommand _navigateToUrlLinkCommand;

        /// <summary>
        /// backing field of office customer view toggle button
        /// </summary>
        private RelayCommand<object> _toggleOfficeCustomerViewCommand;

        /// <summary>
        /// Gets or sets field indicating total serious RAG count
        /// </summary>
        public int TotalSeriousIncidentsRag
        {
            get
            {
                return this._totalSeriousIncidentsRag;
            }

            set
            {
                // Like the other plain properties here, the value goes through Set, which stores
                // it and raises the change notification for the named property; none of these
                // simple setters has side effects beyond that.
                this.Set(() => this.TotalSeriousIncidentsRag, ref this._totalSeriousIncidentsRag, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether field determining whether to show the tile
        /// </summary>
        public bool ShowDetails
        {
            get
            {
                return this._showDetails;
            }

            set
            {
                // Only stores the flag; what showing or hiding details does is decided by the
                // delegate passed to the constructor and run through ToggleDetailsCommand.
                this.Set(() => this.ShowDetails, ref this._showDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets the last refreshed date value
        /// </summary>
        public DateTime? LastRefreshedDate
        {
            get
            {
                return this._lastRefreshedDate;
            }

            set
            {
                // This value drives every navigation date window through GetToNavigationDate and
                // GetFromNavigationDate. It is written by the constructor (yesterday), by
                // SetInputParameter (the chosen month), and by RefreshUIWithDetails and
                // RefreshData, where the later write wins.
                this.Set(() => this.LastRefreshedDate, ref this._lastRefreshedDate, value);
            }
        }

        /// <summary>
        /// Gets or sets total rention
        /// </summary>
        public decimal? TotalRention
        {
            get
            {
                return this._totalRention;
            }

            set
            {
                this.Set(() => this.TotalRention, ref this._totalRention, value);
            }
        }

        /// <summary>
        /// Gets or sets total rention trend
        /// </summary>
        public decimal? TotalRentionTrend
        {
            get
            {
                return this._totalRentionTrend;
            }

            set
            {
                this.Set(() => this.TotalRentionTrend, ref this._totalRentionTrend, value);
            }
        }

        /// <summary>
        /// Gets or sets OfficeCustomerFleetMatrix
        /// </summary>
        public SpecialisedObservableCollection<OfficeCustomerFleetMatrix> OfficeCustomerDetailsList
        {
            get
            {
                return this._officeCustomerDetailsList;
            }

            set
            {
                // Holds the office-level rows, ordered by OffSummaryMonthlyScore. The collection
                // is replaced as a whole on each load rather than edited in place, and the old one
                // is Reset before being dropped.
                this.Set(() => this.OfficeCustomerDetailsList, ref this._officeCustomerDetailsList, value);
            }
        }

        /// <summary>
        /// Gets or sets CustomerFleetMatrixList
        /// </summary>
        public SpecialisedObservableCollection<OfficeCustomerFleetMatrix> CustomerDetailsList
        {
            get
            {
                return this._customerDetailsList;
            }

            set
            {
                // Holds the customer-level rows. It is filled the same way as the office list,
                // from rows whose GroupTypeId matches the customer detail level.
                this.Set(() => this.CustomerDetailsList, ref this._customerDetailsList, value);
            }
        }

        /// <summary>
        /// Gets or sets KeyCustomerFleetMatrixList
        /// </summary>
        public SpecialisedObservableCollection<OfficeCustomerFleetMatrix> KeyCustomerDetailsList
        {
            get
            {
                return this._keyCustomerDetailsList;
            }

            set
            {
                // Holds the key customer rows. These are filtered by the key customer detail level
                // and sorted by OffSummaryMonthlyScore, like the other two top-level lists.
                this.Set(() => this.KeyCustomerDetailsList, ref this._keyCustomerDetailsList, value);
            }
        }

        /// <summary>
        /// Gets or sets SelectedOfficeItem
        /// </summary>
        public OfficeCustomerFleetMatrix SelectedOfficeItem
        {
            get
            {
                return this._selectedOfficeItem;
            }

            set
            {
                // The order of the steps below matters. The new item is stored and expanded, and
                // the fleet selection is cleared. That clearing runs the SelectedFleetItem setter,
                // which collapses every row in the current FleetDetailsList. Next, sibling offices
                // are collapsed, and last the fleet list is rebuilt for the new office.
                this.Set(() => this.SelectedOfficeItem, ref this._selectedOfficeItem, value);
                if (this.SelectedOfficeItem != null)
                {
                    this.SelectedOfficeItem.IsExpanded = true;
                }

                // Clearing the fleet selection before FleetDetailsList is replaced keeps the old
                // vessel drill-down from staying attached to a fleet row that belongs to another
                // office.
                this.SelectedFleetItem = null;
                // When value is null, ExecuteChangeIsExpanded collapses every office row. When it
                // is not null, only offices with a different OfficeId are collapsed.
                this.ExecuteChangeIsExpanded(this.SelectedOfficeItem);
                // Passing false asks for fleet rows. This only does something in office view; in
                // customer or key customer view the call builds the matching vessel list from this
                // item's ids instead.
                this.GetFleetOrVesselLevelDetails(this.SelectedOfficeItem, false);
                // This second notification fires after the collapse and the rebuild have run, so
                // listeners read the selection together with its new expansion state and fleet
                // rows.
                this.RaisePropertyChanged(() => this.SelectedOfficeItem);
            }
        }

        /// <summary>
        /// Gets or sets selected customer
        /// </summary>
        public OfficeCustomerFleetMatrix SelectedCustomer
        {
            get
            {
                return this._selectedCustomer;
            }

            set
            {
                // Assigning null here only stores the value: expansion flags and
                // CustomerVesselDetailsList stay as they were. That is why
                // CustomerExpandAndCollapse sets IsExpanded to false itself before clearing the
                // selection.
                this.Set(() => this.SelectedCustomer, ref this._selectedCustomer, value);
                if (this.SelectedCustomer != null)
                {
                    this.SelectedCustomer.IsExpanded = true;
                    this.ExecuteCustomerChangesIsExpanded(this.SelectedCustomer);
                    // In customer view this fills CustomerVesselDetailsList with vessel rows whose
                    // CustomerId matches, sorted by Vessel. The true flag only matters in office
                    // view.
                    this.GetFleetOrVesselLevelDetails(this.SelectedCustomer, true);
                    this.RaisePropertyChanged(() => this.SelectedCustomer);
                }
            }
        }

        /// <summary>
        /// Gets or sets  selected key customer
        /// </summary>
        public OfficeCustomerFleetMatrix SelectedKeyCustomer
        {
            get
            {
                return this._selectedKeyCustomer;
            }

            set
            {
                // As with SelectedCustomer, assigning null leaves expansion and the key customer
                // vessel list untouched, and the caller collapses the row itself.
                this.Set(() => this.SelectedKeyCustomer, ref this._selectedKeyCustomer, value);
                if (this.SelectedKeyCustomer != null)
                {
                    this.SelectedKeyCustomer.IsExpanded = true;
                    this.ExecuteKeyCustomerChangesIsExpanded(this.SelectedKeyCustomer);
                    // In key customer view, vessel rows are matched on KeyAccountCustomerId rather
                    // than CustomerId, and sorted by Vessel.
                    this.GetFleetOrVesselLevelDetails(this.SelectedKeyCustomer, true);
                    this.RaisePropertyChanged(() => this.SelectedKeyCustomer);
                }
            }
        }

        /// <summary>
        /// Gets or sets FleetLevelDetails
        /// </summary>
        public SpecialisedObservableCollection<OfficeCustomerFleetMatrix> FleetDetailsList
        {
            get { return this._fleetDetailsList; }
            // Replaced as a whole by GetFleetOrVesselLevelDetails whenever an office is selected
            // in office view. It is Reset before being replaced.
            set { this.Set(() => this.FleetDetailsList, ref this._fleetDetailsList, value); }
        }

        /// <summary>
        /// Gets or sets SelectedFleetItem
        /// </summary>
        public OfficeCustomerFleetMatrix SelectedFleetItem
        {
            get
            {
                return this._selectedFleetItem;
            }

            set
            {
                // This setter runs its side effects even when value is null. In that case every
                // fleet row is collapsed, and because the drill-down ignores a null parent,
                // VesselDetailsList keeps whatever rows it held before.
                this.Set(() => this.SelectedFleetItem, ref this._selectedFleetItem, value);
                if (this.SelectedFleetItem != null)
                {
                    this.SelectedFleetItem.IsExpanded = true;
                }

                this.ExecuteChangeFleetIsExpanded(this.SelectedFleetItem);
                // For a fleet row in office view, this rebuilds VesselDetailsList with the
                // vessel-level rows that share this row's FleetCellId, sorted by Vessel name.
                this.GetFleetOrVesselLevelDetails(this.SelectedFleetItem, true);
            }
        }

        /// <summary>
        /// Gets or sets VesselLevelDetails
        /// </summary>
        public SpecialisedObservableCollection<OfficeCustomerFleetMatrix> VesselDetailsList
        {
            get { return this._vesselDetailsList; }
            // Filled only in office view, from the selected fleet row's FleetCellId; the customer
            // views use their own vessel lists below.
            set { this.Set(() => this.VesselDetailsList, ref this._vesselDetailsList, value); }
        }

        /// <summary>
        /// Gets or sets CustomerVesselDetailsList
        /// </summary>
        public SpecialisedObservableCollection<OfficeCustomerFleetMatrix> CustomerVesselDetailsList
        {
            get { return this._customerVesselDetailList; }
            // Filled in customer view from the selected customer's CustomerId. It is Reset and
            // replaced on each new selection.
            set { this.Set(() => this.CustomerVesselDetailsList, ref this._customerVesselDetailList, value); }
        }

        /// <summary>
        /// Gets or sets KeyCustomerVesselDetailsList
        /// </summary>
        public SpecialisedObservableCollection<OfficeCustomerFleetMatrix> KeyCustomerVesselDetailsList
        {
            get { return this._keyCustomerVesselDetailsList; }
            // Filled in key customer view from the selected key customer's KeyAccountCustomerId.
            // It is Reset and replaced on each new selection.
            set { this.Set(() => this.KeyCustomerVesselDetailsList, ref this._keyCustomerVesselDetailsList, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether office view
        /// </summary>
        public bool IsOfficeView
        {
            get
            {
                return this._isOfficeView;
            }

            set
            {
                // SwitchOfficeCustomerView writes all three view flags together from one enum
                // value. GetFleetOrVesselLevelDetails tests office view first, then customer view,
                // then key customer view, so if two flags were ever true, the earlier branch would
                // win.
                this.Set(() => this.IsOfficeView, ref this._isOfficeView, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether customer view
        /// </summary>
        public bool IsCustomerView
        {
            get
            {
                return this._isCustomerView;
            }

            set
            {
                this.Set(() => this.IsCustomerView, ref this._isCustomerView, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether key customer view
        /// </summary>
        public bool IsKeyCustomerView
        {
            get
            {
                return this._isKeyCustomerView;
            }

            set
            {
                this.Set(() => this.IsKeyCustomerView, ref this._isKeyCustomerView, value);
            }
        }

        /// <summary>
        /// Gets or sets LastRefreshDate.
        /// </summary>
        public string LastRefreshDate
        {
            get
            {
                return this._lastRefreshDate;
            }

            set
            {
                this.Set(() => this.LastRefreshDate, ref this._lastRefreshDate, value);
            }
        }

        /// <summary>
        /// Gets or sets TotalFleetOfficeLevelFooterDetails.
        /// </summary>
        public OfficeCustomerFleetMatrix FooterDetails
        {
            get
            {
                return this._footerDetails;
            }

            set
            {
                // Holds the row whose GroupTypeId equals OfficeFooterGroupTypeId (0). When several
                // rows carry that id, the first one in source order is used.
                this.Set(() => this.FooterDetails, ref this._footerDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets TotalFleetCustomerLevelFooterDetails.
        /// </summary>
        public OfficeCustomerFleetMatrix CustomerFooterDetails
        {
            get
            {
                return this._customerFooterDetails;
            }

            set
            {
                // Holds the first row whose GroupTypeId is CustomerFooterGroupTypeId (-1). It is
                // cleared by ClearGridDetails and by Cleanup.
                this.Set(() => this.CustomerFooterDetails, ref this._customerFooterDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets TotalFleetKeyCustomerLevelFooterDetails.
        /// </summary>
        public OfficeCustomerFleetMatrix KeyCustomerFooterDetails
        {
            get
            {
                return this._keyCustomerFooterDetails;
            }

            set
            {
                // Holds the first row whose GroupTypeId is KeyCustomerFooterGroupTypeId (-2). It
                // is cleared by ClearGridDetails and by Cleanup.
                this.Set(() => this.KeyCustomerFooterDetails, ref this._keyCustomerFooterDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets an selected month object.
        /// </summary>
        public FPHistoricDateDetails SelectedMonth
        {
            get
            {
                return this._selectedMonth;
            }

            set
            {
                // Set reports whether the stored value actually changed, so picking the same month
                // again does not start a fetch. RefreshUIWithDetails writes _selectedMonth
                // directly, so no fetch starts on that path either.
                if (this.Set(() => this.SelectedMonth, ref this._selectedMonth, value))
                {
                    // Starts the reload without awaiting it, because SetInputParameter is async
                    // void. The setter returns before the new data arrives.
                    this.SetInputParameter(value);
                }
            }
        }

        /// <summary>
        /// Gets NavigateCarbonDioxideEmmissionCommand
        /// </summary>
        public RelayCommand<object> NavigateCarbonDioxideEmmissionCommand
        {
            get
            {
                // Each command is created on first read and then cached in its backing field.
                // Cleanup nulls many of these fields, and the next read after that builds a fresh
                // command bound to the same handler.
                return this._navigateCarbonDioxideEmmissionCommand ?? (this._navigateCarbonDioxideEmmissionCommand = new RelayCommand<object>(this.NavigateCarbonDioxideEmmission));
            }
        }

        /// <summary>
        /// Gets ExpandCollapseCommand
        /// </summary>
        public RelayCommand<object> ExpandCollapseCommand
        {
            get
            {
                // The command parameter is the clicked row. ExpandAndCollapse toggles that row as
                // the selected office.
                return this._expandCollapseCommand ?? (this._expandCollapseCommand = new RelayCommand<object>(this.ExpandAndCollapse));
            }
        }

        /// <summary>
        /// Gets CustomerExpandCollapseCommand
        /// </summary>
        public RelayCommand<object> CustomerExpandCollapseCommand
        {
            get
            {
                return this._customerExpandCollapseCommand ?? (this._customerExpandCollapseCommand = new RelayCommand<object>(this.CustomerExpandAndCollapse));
            }
        }

        /// <summary>
        /// Gets KeyCustomerExpandCollapseCommand
        /// </summary>
        public RelayCommand<object> KeyCustomerExpandCollapseCommand
        {
            get
            {
                return this._keyCustomerExpandCollapseCommand ?? (this._keyCustomerExpandCollapseCommand = new RelayCommand<object>(this.KeyCustomerExpandCollapse));
            }
        }

        /// <summary>
        /// Gets ExpandCollapseFleetLevelCommand
        /// </summary>
        public RelayCommand<object> ExpandCollapseFleetLevelCommand
        {
            get
            {
                // Toggles the clicked fleet row as SelectedFleetItem. This drives the vessel
                // drill-down in office view.
                return this._expandCollapseFleetLevelCommand ?? (this._expandCollapseFleetLevelCommand = new RelayCommand<object>(this.ExpandAndCollapseFleetLevel));
            }
        }

        /// <summary>
        /// Gets NavigateOpexCommand
        /// </summary>
        public RelayCommand<object> NavigateOpexCommand
        {
            get
            {
                return this._navigateOpexCommand ?? (this._navigateOpexCommand = new RelayCommand<object>(this.NavigateProcurementAndBudget));
            }
        }

        /// <summary>
        /// Gets NavigateSeriousIncidentCommand
        /// </summary>
        public RelayCommand<object> NavigateSeriousIncidentCommand
        {
            get
            {
                return this._navigateSeriousIncidentCommand ?? (this._navigateSeriousIncidentCommand = new RelayCommand<object>(this.NavigateSeriousIncident));
            }
        }

        /// <summary>
        /// Gets NavigateRightShipCommand
        /// </summary>
        public RelayCommand<object> NavigateRightShipCommand
        {
            get
            {
                return this._navigateRightShipCommand ?? (this._navigateRightShipCommand = new RelayCommand<object>(this.NavigateRightShip));
            }
        }

        /// <summary>
        /// Gets NavigateCriticalPMSCommand
        /// </summary>
        public RelayCommand<object> NavigateCriticalPMSCommand
        {
            get
            {
                return this._navigateCriticalPMSCommand ?? (this._navigateCriticalPMSCommand = new RelayCommand<object>(this.NavigateCriticalPMS));
            }
        }

        /// <summary>
        /// Gets NavigateOffhireDaysCommand
        /// </summary>
        public RelayCommand<object> NavigateOffhireDaysCommand
        {
            get
            {
                return this._navigateOffhireDaysCommand ?? (this._navigateOffhireDaysCommand = new RelayCommand<object>(this.NavigateOffhireDays));
            }
        }

        /// <summary>
        /// Gets NavigateOilMajorVettingCommand
        /// </summary>
        public RelayCommand<object> NavigateOilMajorVettingCommand
        {
            get
            {
                return this._navigateOilMajorVettingCommand ?? (this._navigateOilMajorVettingCommand = new RelayCommand<object>(this.NavigateOilMajorVetting));
            }
        }

        /// <summary>
        /// Gets NavigatePortStateControlDefiencesCommand
        /// </summary>
        public RelayCommand<object> NavigatePortStateControlDefiencesCommand
        {
            get
            {
                return this._navigatePortStateControlDefiencesCommand ?? (this._navigatePortStateControlDefiencesCommand = new RelayCommand<object>(this.NavigatePortStateControlDefiences));
            }
        }

        /// <summary>
        /// Gets NavigateLostTimeInjuryCommand
        /// </summary>
        public RelayCommand<object> NavigateLostTimeInjuryCommand
        {
            get
            {
                return this._navigateLostTimeInjuryCommand ?? (this._navigateLostTimeInjuryCommand = new RelayCommand<object>(this.NavigateLostTimeInjury));
            }
        }

        /// <summary>
        /// Gets NavigateOverdueInspectionsCommand
        /// </summary>
        public RelayCommand<object> NavigateOverdueInspectionsCommand
        {
            get
            {
                return this._navigateOverdueInspectionsCommand ?? (this._navigateOverdueInspectionsCommand = new RelayCommand<object>(this.NavigateOverdueInspections));
            }
        }

        /// <summary>
        /// Gets NavigateFuelEfficiencyCommand
        /// </summary>
        public RelayCommand<object> NavigateFuelEfficiencyCommand
        {
            get
            {
                return this._navigateFuelEfficiencyCommand ?? (this._navigateFuelEfficiencyCommand = new RelayCommand<object>(this.NavigateFuelEfficiency));
            }
        }

        /// <summary>
        /// Gets NavigateOverdueReliefCommand
        /// </summary>
        public RelayCommand<object> NavigateOverdueReliefCommand
        {
            get
            {
                return this._navigateOverdueReliefCommand ?? (this._navigateOverdueReliefCommand = new RelayCommand<object>(this.NavigateOverdueRelief));
            }
        }

        /// <summary>
        /// Gets NavigatePSCDetentionsCommand
        /// </summary>
        public RelayCommand<object> NavigatePSCDetentionsCommand
        {
            get
            {
                return this._navigatePSCDetentionsCommand ?? (this._navigatePSCDetentionsCommand = new RelayCommand<object>(this.NavigatePSCDetention));
            }
        }

        /// <summary>
        /// Gets NavigateOilMajorVettingRejectionCommand
        /// </summary>
        public RelayCommand<object> NavigateOilMajorVettingRejectionCommand
        {
            get
            {
                return this._navigateOilMajorVettingRejectionCommand ?? (this._navigateOilMajorVettingRejectionCommand = new RelayCommand<object>(this.NavigateOilMajorVettingRejection));
            }
        }

        /// <summary>
        /// Gets NavigateOilSpillsToWaterCommand
        /// </summary>
        public RelayCommand<object> NavigateOilSpillsToWaterCommand
        {
            get
            {
                return this._navigateOilSpillsToWaterCommand ?? (this._navigateOilSpillsToWaterCommand = new RelayCommand<object>(this.NavigateToOilSpillsToWater));
            }
        }

        /// <summary>
        /// Gets NavigateExperienceMatrixCommand
        /// </summary>
        public RelayCommand<object> NavigateExperienceMatrixCommand
        {
            get
            {
                return this._navigateExperienceMatrixCommand ?? (this._navigateExperienceMatrixCommand = new RelayCommand<object>(this.NavigateToCrewList));
            }
        }

        /// <summary>
        /// Gets ToggleDetailsCommand
        /// </summary>
        public RelayCommand ToggleDetailsCommand
        {
            get
            {
                // Wraps the toggleDetails delegate captured by the constructor, so whoever creates
                // this tile decides what toggling does.
                return this._toggleDetailsCommand ?? (this._toggleDetailsCommand = new RelayCommand(this._toggleDetails));
            }
        }

        /// <summary>
        /// Gets NavigateToUrlLinkCommand
        /// </summary>
        public RelayCommand NavigateToUrlLinkCommand
        {
            get
            {
                // Opens the fleet performance instruction document dialog, passing this tile's
                // navigation context.
                return this._navigateToUrlLinkCommand ?? (this._navigateToUrlLinkCommand = new RelayCommand(this.NavigateToUrlLink));
            }
        }

        /// <summary>
        /// Gets OfficeCustomerViewCommand
        /// </summary>
        public RelayCommand<object> ToggleOfficeCustomerViewCommand
        {
            get
            {
                // The command parameter is expected to be an Enumeration.OfficeCustomerViewType
                // value; any other parameter is ignored by the handler.
                return this._toggleOfficeCustomerViewCommand ?? (this._toggleOfficeCustomerViewCommand = new RelayCommand<object>(this.SwitchOfficeCustomerView));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeSummaryDetailsViewModel"/> class.
        /// </summary>
        /// <param name="toggleDetails">ToggleDetails action</param>
        /// <param name="context">NavigationContext object</param>
        public OfficeSummaryDetailsViewModel(Action toggleDetails, INavigationContext context)
            : base(context)
        {
            // Kept only so ToggleDetailsCommand can wrap it on first read.
            this._toggleDetails = toggleDetails;

            // default office view
            this._isOfficeView = true;
            // The field was written directly, so the notification is raised by hand to make
            // bindings start in office view.
            this.RaisePropertyChanged(() => this.IsOfficeView);

            // Until a month or data refresh arrives, navigation windows are based on yesterday.
            // For example, GetToNavigationDate returns yesterday at midnight, and
            // GetFromNavigationDate(2) returns the first day of the month two months before
            // yesterday's month.
            this._lastRefreshedDate = DateTime.Today.AddDays(-1);
        }

        /// <summary>
        /// Refreshes the tile but keeps cached data if any
        /// </summary>
        /// <param name="parameter">Custom refresh parameter</param>
        public override void Refresh(object parameter)
        {
            // Adds nothing to the base refresh. Data in this tile is reloaded through
            // SelectedMonth, SetInputParameter or RefreshUIWithDetails.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Set input parameter function to call related action method
        /// </summary>
        /// <param name="value">value as Date History</param>
        private async void SetInputParameter(FPHistoricDateDetails value)
        {
            // The request object is created once and reused for every later month change.
            if (this._requestparameter == null)
            {
                this._requestparameter = new FleetPerformanceRequestparameter();
            }

            // Every id filter is cleared on each call, so no earlier request can narrow this one.
            // Only the output type and month carry information.
            this._requestparameter.CustomerId = null;
            this._requestparameter.OfficeId = null;
            this._requestparameter.FleetId = null;
            this._requestparameter.UserId = null;
            this._requestparameter.ReportOutputType = ReportOutputTypeEnum.Validation;
            // A null month sends a null SelectedMonth in the request, and LastRefreshedDate
            // becomes null on the next line.
            this._requestparameter.SelectedMonth = value == null ? null : (DateTime?)value.MonthDate;
            // Navigation windows follow the chosen month. With LastRefreshedDate null,
            // GetToNavigationDate falls back to today and GetFromNavigationDate falls back to the
            // first day of the current month.
            this.LastRefreshedDate = this._requestparameter.SelectedMonth;
            // Because this method is async void, callers cannot await it. An exception other than
            // cancellation raised by the fetch is not caught in GetFleetPerformanceAllData, so it
            // surfaces on the calling synchronization context.
            await this.GetFleetPerformanceAllData();
        }

        /// <summary>
        /// Get office level light house details
        /// </summary>
        private async void GetFleetPerformanceTopLevelDetails()
        {
            // Runs the full fetch with whatever _requestparameter currently holds, without
            // resetting its filters or month as SetInputParameter does.
            await this.GetFleetPerformanceAllData();
        }

        /// <summary>
        /// Get fleet performance all data
        /// </summary>
        /// <returns>List collections</returns>
        private async Task GetFleetPerformanceAllData()
        {
            // The old top-level collections are emptied and dropped before the fetch, so the grids
            // show nothing while loading. Dropping them also means the Set*KPIDetails calls below
            // create new collections instead of appending.
            if (this.OfficeCustomerDetailsList != null)
            {
                this.OfficeCustomerDetailsList.Reset();
                this.OfficeCustomerDetailsList = null;
            }

            if (this.CustomerDetailsList != null)
            {
                this.CustomerDetailsList.Reset();
                this.CustomerDetailsList = null;
            }

            if (this.KeyCustomerDetailsList != null)
            {
                this.KeyCustomerDetailsList.Reset();
                this.KeyCustomerDetailsList = null;
            }

            // Only the office footer is cleared here. The customer and key customer footer rows
            // are overwritten only when the new result contains matching rows, so otherwise the
            // previous ones remain.
            if (this.FooterDetails != null)
            {
                this.FooterDetails.Cleanup();
                this.FooterDetails = null;
            }

            // Starting with an empty list means that a cancelled fetch leaves result empty, and
            // the block after the try is skipped.
            List<OfficeCustomerFleetMatrix> result = new List<OfficeCustomerFleetMatrix>();

            // The busy marker is paired with RemoveIsBusy in the finally block, so it is cleared
            // on success, on cancellation and when the service throws.
            this.AddIsBusy();

            try
            {
                // The call uses a token from CreateCurrentCancelationToken. If the token is
                // cancelled, the OperationCanceledException is swallowed below and result keeps
                // its empty initial value.
                result = await this.VMService.DataService.SSTechnicalManagerDashboardService.GetFPDashboardAllData(this._requestparameter, this.CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // On a null or empty result, the three top-level lists stay null after the clearing
            // above, and _fleetPerformanceOriginalSourceList keeps the previous data. Drill-downs
            // then keep filtering that older list.
            if (result != null && result.Any())
            {
                // The whole result is kept so that fleet and vessel drill-downs can filter it
                // later without another service call.
                this._fleetPerformanceOriginalSourceList = result;
                // Rows with a null GroupTypeId are skipped, and office rows are sorted ascending
                // by OffSummaryMonthlyScore. For example, rows with scores 3, 1 and 2 appear in
                // the order 1, 2, 3.
                List<OfficeCustomerFleetMatrix> offList = new List<OfficeCustomerFleetMatrix>(result.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == (int)Enumeration.DetailLevel.OfficeLevel).OrderBy(y => y.OffSummaryMonthlyScore));
                this.SetOfficeKPIDetails(offList);

                List<OfficeCustomerFleetMatrix> customerList = new List<OfficeCustomerFleetMatrix>(result.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == (int)Enumeration.DetailLevel.CustomerLevel).OrderBy(y => y.OffSummaryMonthlyScore));
                this.SetCustomerKPIDetailsList(customerList);

                List<OfficeCustomerFleetMatrix> keyCustomerList = new List<OfficeCustomerFleetMatrix>(result.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == (int)Enumeration.DetailLevel.KeyCustomerLevel).OrderBy(y => y.OffSummaryMonthlyScore));
                this.SetKeyCustomerKPIDetailsList(keyCustomerList);

                // Any followed by FirstOrDefault picks the first footer row in result order. When
                // there is no such row, the property is left as it was.
                if (result.Any(x => x.GroupTypeId == OfficeFooterGroupTypeId))
                {
                    this.FooterDetails = result.FirstOrDefault(x => x.GroupTypeId == OfficeFooterGroupTypeId);
                }

                if (result.Any(x => x.GroupTypeId == CustomerFooterGroupTypeId))
                {
                    this.CustomerFooterDetails = result.FirstOrDefault(x => x.GroupTypeId == CustomerFooterGroupTypeId);
                }

                if (result.Any(x => x.GroupTypeId == KeyCustomerFooterGroupTypeId))
                {
                    this.KeyCustomerFooterDetails = result.FirstOrDefault(x => x.GroupTypeId == KeyCustomerFooterGroupTypeId);
                }

                // These extra notifications repeat ones already raised by the setters above. They
                // make sure bindings re-read the office list and footer after the whole load has
                // finished.
                this.RaisePropertyChanged(() => this.OfficeCustomerDetailsList);
                this.RaisePropertyChanged(() => this.FooterDetails);
            }
        }

        /// <summary>
        /// Excute office change is expanded function
        /// </summary>
        /// <param name="item">Selected office item</param>
        private void ExecuteChangeIsExpanded(OfficeCustomerFleetMatrix item)
        {
            // Siblings are compared on OfficeId rather than by reference, so every row sharing the
            // selected OfficeId keeps its current state. The selected item itself is expanded by
            // the SelectedOfficeItem setter, not here.
            if (this.OfficeCustomerDetailsList != null)
            {
                if (item != null)
                {
                    foreach (OfficeCustomerFleetMatrix office in this.OfficeCustomerDetailsList.Where(x => x.OfficeId != item.OfficeId))
                    {
                        office.IsExpanded = false;
                    }
                }
                else
                {
                    // A null item means the selection was cleared, so every office row collapses.
                    foreach (OfficeCustomerFleetMatrix office in this.OfficeCustomerDetailsList)
                    {
                        office.IsExpanded = false;
                    }
                }
            }
        }

        /// <summary>
        /// Excute customer change is expanded function
        /// </summary>
        /// <param name="item">Selected customer item</param>
        private void ExecuteCustomerChangesIsExpanded(OfficeCustomerFleetMatrix item)
        {
            // Customer rows are compared on CustomerId. A null item collapses all of them; with a
            // list that is still null, nothing happens.
            if (this.CustomerDetailsList != null)
            {
                if (item != null)
                {
                    foreach (OfficeCustomerFleetMatrix customer in this.CustomerDetailsList.Where(x => x.CustomerId != item.CustomerId))
                    {
                        customer.IsExpanded = false;
                    }
                }
                else
                {
                    foreach (OfficeCustomerFleetMatrix customer in this.CustomerDetailsList)
                    {
                        customer.IsExpanded = false;
                    }
                }
            }
        }

        /// <summary>
        /// Excute key customer change is expanded function
        /// </summary>
        /// <param name="item">Selected key customer item</param>
        private void ExecuteKeyCustomerChangesIsExpanded(OfficeCustomerFleetMatrix item)
        {
            // Key customer rows are also compared on CustomerId. A null item collapses every key
            // customer row.
            if (this.KeyCustomerDetailsList != null)
            {
                if (item != null)
                {
                    foreach (OfficeCustomerFleetMatrix customer in this.KeyCustomerDetailsList.Where(x => x.CustomerId != item.CustomerId))
                    {
                        customer.IsExpanded = false;
                    }
                }
                else
                {
                    foreach (OfficeCustomerFleetMatrix customer in this.KeyCustomerDetailsList)
                    {
                        customer.IsExpanded = false;
                    }
                }
            }
        }

        /// <summary>
        /// Excute fleet change is expanded function
        /// </summary>
        /// <param name="item">Selected fleet item</param>
        private void ExecuteChangeFleetIsExpanded(OfficeCustomerFleetMatrix item)
        {
            // Fleet rows are compared on FleetCellId. This runs before the vessel list is rebuilt,
            // so only the chosen fleet stays open.
            if (this.FleetDetailsList != null)
            {
                if (item != null)
                {
                    foreach (OfficeCustomerFleetMatrix fleet in this.FleetDetailsList.Where(x => x.FleetCellId != item.FleetCellId))
                    {
                        fleet.IsExpanded = false;
                    }
                }
                else
                {
                    foreach (OfficeCustomerFleetMatrix fleet in this.FleetDetailsList)
                    {
                        fleet.IsExpanded = false;
                    }
                }
            }
        }

        /// <summary>
        /// Get fleet vessel level details
        /// </summary>
        /// <param name="parentParameter">Parent Details</param>
        /// <param name="isForVesselLevel">isForVesselLevel</param>
        private void GetFleetOrVesselLevelDetails(OfficeCustomerFleetMatrix parentParameter, bool isForVesselLevel)
        {
            // The caller must have loaded data first, because every branch filters
            // _fleetPerformanceOriginalSourceList. Comparisons against a nullable GroupTypeId
            // never match a row whose GroupTypeId is null. A null parent does nothing in any view.
            if (parentParameter != null && this.IsOfficeView)
            {
                if (!isForVesselLevel)
                {
                    if (this.FleetDetailsList != null)
                    {
                        // Reset empties the old collection before it is dropped, so anything still
                        // bound to it sees no stale rows.
                        this.FleetDetailsList.Reset();
                        this.FleetDetailsList = null;
                    }

                    // Fleet rows for the office are grouped by FleetCellId, and only the first of
                    // each group is kept. For example, rows with FleetCellId A, B, A give two
                    // rows, A and B, in source order.
                    List<OfficeCustomerFleetMatrix> list = new List<OfficeCustomerFleetMatrix>(
                        this._fleetPerformanceOriginalSourceList
                                .Where(x => x.GroupTypeId == (int)Enumeration.DetailLevel.FleetLevel && x.OfficeId == parentParameter.OfficeId)
                                .GroupBy(x => x.FleetCellId)
                                .Select(group => group.First()).ToList());
                    this.FleetDetailsList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(this.NavigationContext, list);
                }
                else if (isForVesselLevel)
                {
                    if (this.VesselDetailsList != null)
                    {
                        this.VesselDetailsList.Reset();
                        this.VesselDetailsList = null;
                    }

                    // Vessel rows are matched to the parent by FleetCellId only, and sorted by the
                    // Vessel name.
                    List<OfficeCustomerFleetMatrix> localList = new List<OfficeCustomerFleetMatrix>(
                        this._fleetPerformanceOriginalSourceList
                               .Where(x => x.GroupTypeId == (int)Enumeration.DetailLevel.VesselLevel && x.FleetCellId == parentParameter.FleetCellId)
                               .OrderBy(y => y.Vessel));

                    this.VesselDetailsList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(this.NavigationContext, localList);
                    // The fleet list property is announced again after the vessel rebuild, so the
                    // fleet grid re-reads its rows with their expansion state.
                    this.RaisePropertyChanged(() => this.FleetDetailsList);
                }
            }
            else if (parentParameter != null && this.IsCustomerView)
            {
                if (this.CustomerVesselDetailsList != null)
                {
                    this.CustomerVesselDetailsList.Reset();
                    this.CustomerVesselDetailsList = null;
                }

                List<OfficeCustomerFleetMatrix> list = new List<OfficeCustomerFleetMatrix>(
                                                this._fleetPerformanceOriginalSourceList
                                                .Where(x => x.GroupTypeId == (int)Enumeration.DetailLevel.VesselLevel && x.CustomerId == parentParameter.CustomerId)
                                                .OrderBy(y => y.Vessel));
                this.CustomerVesselDetailsList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(this.NavigationContext, list);
            }
            else if (parentParameter != null && this.IsKeyCustomerView)
            {
                if (this.KeyCustomerVesselDetailsList != null)
                {
                    this.KeyCustomerVesselDetailsList.Reset();
                    this.KeyCustomerVesselDetailsList = null;
                }

                List<OfficeCustomerFleetMatrix> list = new List<OfficeCustomerFleetMatrix>(
                                                this._fleetPerformanceOriginalSourceList
                                                .Where(x => x.GroupTypeId == (int)Enumeration.DetailLevel.VesselLevel && x.KeyAccountCustomerId == parentParameter.KeyAccountCustomerId)
                                                .OrderBy(y => y.Vessel));
                this.KeyCustomerVesselDetailsList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(this.NavigationContext, list);
            }
        }

        /// <summary>
        /// Switch office customer view function
        /// </summary>
        /// <param name="selectedView">Selected View</param>
        private void SwitchOfficeCustomerView(object selectedView)
        {
            // The type test also rejects null. Switching views changes only the flags: it does not
            // reload data, clear selections or rebuild any drill-down list.
            if (selectedView != null && selectedView is Enumeration.OfficeCustomerViewType)
            {
                Enumeration.OfficeCustomerViewType selectedIndex = (Enumeration.OfficeCustomerViewType)selectedView;
                // Each flag is true only for its own enum value, so one switch turns the other two
                // flags off.
                this.IsOfficeView = selectedIndex == Enumeration.OfficeCustomerViewType.Office ? true : false;
                this.IsCustomerView = selectedIndex == Enumeration.OfficeCustomerViewType.Client ? true : false;
                this.IsKeyCustomerView = selectedIndex == Enumeration.OfficeCustomerViewType.KeyCustomer ? true : false;
            }
        }

        /// <summary>
        /// On Refresh function call
        /// </summary>
        /// <param name="isRefresh">isRefresh</param>
        private void OnRefresh(bool isRefresh)
        {
            // Calls SetInputParameter directly. Unlike assigning SelectedMonth, this fetches again
            // even when the month has not changed.
            if (isRefresh)
            {
                this.SetInputParameter(this.SelectedMonth);
            }
        }

        /// <summary>
        /// Refresh data action 
        /// </summary>
        /// <param name="list">KPI details list</param>
        public void RefreshData(List<OfficeCustomerFleetMatrix> list)
        {
            // A null or empty list is ignored, and the grids keep their current rows.
            if (list != null && list.Any())
            {
                // This overwrites the value that RefreshUIWithDetails set from the selected month,
                // using the first row that carries a LastDataRefreshDate. If no row has one, the
                // result is null, and the navigation helpers then fall back to today.
                this.LastRefreshedDate = list.Where(x => x.LastDataRefreshDate.HasValue).Select(x => x.LastDataRefreshDate).FirstOrDefault();
                // Clearing first makes the Set*KPIDetails calls below build new collections rather
                // than append to old ones. Fleet and vessel lists and the current selections are
                // not touched; they are rebuilt only when a row is next selected.
                this.ClearGridDetails();
                // Replaces the kept source, so the next drill-down filters the new data.
                this._fleetPerformanceOriginalSourceList = list;
                // The split here is the same as in GetFleetPerformanceAllData: rows with a null
                // GroupTypeId are dropped, and each level is sorted ascending by
                // OffSummaryMonthlyScore.
                List<OfficeCustomerFleetMatrix> officeList = new List<OfficeCustomerFleetMatrix>(list.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == (int)Enumeration.DetailLevel.OfficeLevel).OrderBy(y => y.OffSummaryMonthlyScore));
                this.SetOfficeKPIDetails(officeList);

                List<OfficeCustomerFleetMatrix> customerList = new List<OfficeCustomerFleetMatrix>(list.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == (int)Enumeration.DetailLevel.CustomerLevel).OrderBy(y => y.OffSummaryMonthlyScore));
                this.SetCustomerKPIDetailsList(customerList);

                List<OfficeCustomerFleetMatrix> keyCustomerList = new List<OfficeCustomerFleetMatrix>(list.Where(x => x.GroupTypeId.HasValue && x.GroupTypeId.Value == (int)Enumeration.DetailLevel.KeyCustomerLevel).OrderBy(y => y.OffSummaryMonthlyScore));
                this.SetKeyCustomerKPIDetailsList(keyCustomerList);

                // The footer rows are found by their fixed group ids 0, -1 and -2. Since
                // ClearGridDetails has just nulled all three, a footer that is missing from the
                // list stays null.
                if (list.Any(x => x.GroupTypeId == OfficeFooterGroupTypeId))
                {
                    this.FooterDetails = list.FirstOrDefault(x => x.GroupTypeId == OfficeFooterGroupTypeId);
                }

                if (list.Any(x => x.GroupTypeId == CustomerFooterGroupTypeId))
                {
                    this.CustomerFooterDetails = list.FirstOrDefault(x => x.GroupTypeId == CustomerFooterGroupTypeId);
                }

                if (list.Any(x => x.GroupTypeId == KeyCustomerFooterGroupTypeId))
                {
                    this.KeyCustomerFooterDetails = list.FirstOrDefault(x => x.GroupTypeId == KeyCustomerFooterGroupTypeId);
                }
            }
        }

        /// <summary>
        /// Clear grid details action
        /// </summary>
        private void ClearGridDetails()
        {
            // This clears all three top-level lists and all three footer rows. Collections are
            // Reset and footer rows are Cleaned up, and each is then set to null through its
            // property so bindings are notified.
            if (this.OfficeCustomerDetailsList != null)
            {
                this.OfficeCustomerDetailsList.Reset();
                this.OfficeCustomerDetailsList = null;
            }

            if (this.CustomerDetailsList != null)
            {
                this.CustomerDetailsList.Reset();
                this.CustomerDetailsList = null;
            }

            if (this.KeyCustomerDetailsList != null)
            {
                this.KeyCustomerDetailsList.Reset();
                this.KeyCustomerDetailsList = null;
            }

            if (this.FooterDetails != null)
            {
                this.FooterDetails.Cleanup();
                this.FooterDetails = null;
            }

            if (this.CustomerFooterDetails != null)
            {
                this.CustomerFooterDetails.Cleanup();
                this.CustomerFooterDetails = null;
            }

            if (this.KeyCustomerFooterDetails != null)
            {
                this.KeyCustomerFooterDetails.Cleanup();
                this.KeyCustomerFooterDetails = null;
            }
        }

        /// <summary>
        /// Set office KPI details action
        /// </summary>
        private void SetOfficeKPIDetails(List<OfficeCustomerFleetMatrix> offList)
        {
            // When the list is null, a new collection is created from the rows. Otherwise the rows
            // are appended, so calling this twice without clearing would show each row twice.
            if (this.OfficeCustomerDetailsList == null)
            {
                this.OfficeCustomerDetailsList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(this.NavigationContext, offList);
            }
            else
            {
                this.OfficeCustomerDetailsList.AddRange(offList);
            }
        }

        /// <summary>
        /// Set customerKPI details list action
        /// </summary>
        private void SetCustomerKPIDetailsList(List<OfficeCustomerFleetMatrix> customerList)
        {
            // This follows the same rule as the office list: create when null, otherwise append.
            if (this.CustomerDetailsList == null)
            {
                this.CustomerDetailsList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(this.NavigationContext, customerList);
            }
            else
            {
                this.CustomerDetailsList.AddRange(customerList);
            }
        }

        /// <summary>
        /// Set  key customerKPI details list action
        /// </summary>
        private void SetKeyCustomerKPIDetailsList(List<OfficeCustomerFleetMatrix> keyCustomerList)
        {
            // This follows the same rule as the office list: create when null, otherwise append.
            if (this.KeyCustomerDetailsList == null)
            {
                this.KeyCustomerDetailsList = new SpecialisedObservableCollection<OfficeCustomerFleetMatrix>(this.NavigationContext, keyCustomerList);
            }
            else
            {
                this.KeyCustomerDetailsList.AddRange(keyCustomerList);
            }
        }

        /// <summary>
        /// Refresh UI with selctec month
        /// </summary>
        /// <param name="inputList"> input list </param>
        public void RefreshUIWithDetails(Dictionary<string, object> inputList)
        {
            // The dictionary must contain the keys "ViewAsAtDate" (an FPHistoricDateDetails, which
            // may be null) and "KpiDetails" (a List of OfficeCustomerFleetMatrix). A missing key
            // throws KeyNotFoundException, and a value of another type throws
            // InvalidCastException.
            if (inputList != null)
            {
                Dictionary<string, object> contentDetails = inputList;
                // Writing the field bypasses the SelectedMonth setter, so the pushed data is shown
                // without starting a second fetch from the service.
                this._selectedMonth = (FPHistoricDateDetails)contentDetails["ViewAsAtDate"];
                // This is set from the month first, but RefreshData below replaces it with the
                // rows' LastDataRefreshDate whenever the list is not empty.
                this.LastRefreshedDate = this._selectedMonth == null ? null : (DateTime?)this._selectedMonth.MonthDate;
                var list = (List<OfficeCustomerFleetMatrix>)contentDetails["KpiDetails"];
                this.RefreshData(list);
            }
            else
            {
                // A null input clears the top-level grids and footers but leaves the kept source
                // list, so drill-downs still filter the old rows.
                this.ClearGridDetails();
            }
        }

        /// <summary>
        /// Expand and collapse
        /// </summary>
        /// <param name="obj">Selected object</param>
        private void ExpandAndCollapse(object obj)
        {
            // Clicking the row that is already selected (same OfficeId) collapses it and clears
            // the selection. Clicking any other row selects and expands it. Parameters that are
            // not rows are ignored.
            if (this.SelectedOfficeItem != null && obj is OfficeCustomerFleetMatrix
                && ((OfficeCustomerFleetMatrix)obj).OfficeId == this.SelectedOfficeItem.OfficeId)
            {
                this.SelectedOfficeItem.IsExpanded = false;
                // Assigning null still runs the setter's side effects: every office row and fleet
                // row collapses, while FleetDetailsList keeps its rows.
                this.SelectedOfficeItem = null;
            }
            else if (obj is OfficeCustomerFleetMatrix)
            {
                this.SelectedOfficeItem = (OfficeCustomerFleetMatrix)obj;
                this.SelectedOfficeItem.IsExpanded = true;
            }
        }

        /// <summary>
        /// Expand and collapse
        /// </summary>
        /// <param name="obj">Selected object</param>
        private void CustomerExpandAndCollapse(object obj)
        {
            // This is the same toggle as for offices, but matched on CustomerId.
            if (this.SelectedCustomer != null && obj is OfficeCustomerFleetMatrix
                && ((OfficeCustomerFleetMatrix)obj).CustomerId == this.SelectedCustomer.CustomerId)
            {
                // Collapsing here is required, because assigning null to SelectedCustomer only
                // stores the value and runs none of the setter's other steps.
                this.SelectedCustomer.IsExpanded = false;
                this.SelectedCustomer = null;
            }
            else if (obj is OfficeCustomerFleetMatrix)
            {
                this.SelectedCustomer = (OfficeCustomerFleetMatrix)obj;
                this.SelectedCustomer.IsExpanded = true;
            }
        }

        /// <summary>
        /// Expand and collapse
        /// </summary>
        /// <param name="obj">Selected object</param>
        private void KeyCustomerExpandCollapse(object obj)
        {
            if (this.SelectedKeyCustomer != null && obj != null && obj is OfficeCustomerFleetMatrix
                && ((OfficeCustomerFleetMatrix)obj).CustomerId == this.SelectedKeyCustomer.CustomerId)
            {
                // The row is collapsed here because the SelectedKeyCustomer setter does nothing
                // beyond storing a null value.
                this.SelectedKeyCustomer.IsExpanded = false;
                this.SelectedKeyCustomer = null;
            }
            else if (obj != null && obj is OfficeCustomerFleetMatrix)
            {
                this.SelectedKeyCustomer = (OfficeCustomerFleetMatrix)obj;
                this.SelectedKeyCustomer.IsExpanded = true;
            }
        }

        /// <summary>
        /// Expand and collapse fleet level
        /// </summary>
        /// <param name="obj">Selected object</param>
        private void ExpandAndCollapseFleetLevel(object obj)
        {
            // This toggles on FleetCellId. Clearing the fleet selection collapses every fleet row,
            // but the vessel rows already shown stay in VesselDetailsList.
            if (this.SelectedFleetItem != null && obj is OfficeCustomerFleetMatrix
                && ((OfficeCustomerFleetMatrix)obj).FleetCellId == this.SelectedFleetItem.FleetCellId)
            {
                this.SelectedFleetItem.IsExpanded = false;
                this.SelectedFleetItem = null;
            }
            else if (obj is OfficeCustomerFleetMatrix)
            {
                this.SelectedFleetItem = (OfficeCustomerFleetMatrix)obj;
                this.SelectedFleetItem.IsExpanded = true;
            }
        }

        /// <summary>
        /// Navigate to  oil major vetting rejections (Inspection): At vessel level-clickable - when clicked should display a list of the inspections completed for each vessel
        /// </summary>
        /// <param name="parameter">Selected parameter</param>
        private void NavigateOilMajorVettingRejection(object parameter)
        {
            // This handler acts only when the parameter is a VesselLevelDetails. The window is the
            // six months ending now, taken from the clock rather than from LastRefreshedDate.
            if (parameter is VesselLevelDetails)
            {
                VesselLevelDetails selectedVessel = parameter as VesselLevelDetails;
                if (selectedVessel != null)
                {
                    UserMenuItem vessel = new UserMenuItem
                    {
                        UserMenuItemType = UserMenuItemType.Vessel,
                        DisplayText = selectedVessel.Vessel,
                        Identifier = selectedVessel.VesselId
                    };
                    // The inspection module is opened on its overview tab, filtered to one vessel,
                    // to the template-17 inspection type and to the approved OMV action.
                    InspectionsStartParameters inspectionList = new InspectionsStartParameters
                    {
                        FromDate = DateTime.Now.AddMonths(-6),
                        ToDate = DateTime.Now,
                        VesselId = selectedVessel.VesselId,
                        Filter = vessel,
                        SelectedTab = "OverviewViewModel",
                        InspectionTypeList = new List<string> { EnumsHelper.GetKeyValue(InspectionTypes.Insp_Template_17) },
                        OMAId = EnumsHelper.GetKeyValue(InspectionOMVActionType.Approved)
                    };

                    this.VMService.ModuleNavigationService.Inspection.InspectionNavigateStartExisting(inspectionList);
                }
            }
        }

        /// <summary>
        /// Get Navigation From Date
        /// </summary>
        /// <param name="months">months</param>
        /// <returns>First day of the month the given number of months before the last refreshed date</returns>
        private DateTime GetFromNavigationDate(int months)
        {
            // When LastRefreshedDate is set, it is shifted back by the given number of months and
            // then truncated to the 1st. For example, a LastRefreshedDate on the 17th with months
            // = 2 gives the 1st of the month two months earlier. When LastRefreshedDate is null,
            // today is used without any shift, so the result is the 1st of the current month
            // whatever months is.
            DateTime? fromDateRaw = this.LastRefreshedDate.HasValue ? this.LastRefreshedDate.Value.AddMonths(-months) : DateTime.Today;
            return fromDateRaw.HasValue ? new DateTime(fromDateRaw.Value.Year, fromDateRaw.Value.Month, 1) : DateTime.Today;
        }

        /// <summary>
        /// Get Navigation To Date
        /// </summary>
        /// <returns>Last refreshed date, or today when it is not set</returns>
        private DateTime GetToNavigationDate()
        {
            // Any time-of-day part of LastRefreshedDate is kept; only the null case falls back to
            // today at midnight.
            return this.LastRefreshedDate.HasValue ? this.LastRefreshedDate.Value : DateTime.Today;
        }

        /// <summary>
        /// Navigate to oil spills to water (haz & oc): At vessel level-clickable - when clicked should display a list of the incidents at vessel level from the level specified.
        /// </summary>
        /// <param name="parameter">Selected parameter</param>
        private void NavigateToOilSpillsToWater(object parameter)
        {
            // Start date rule shared with several handlers below: use the row's LastThreeMonthDate
            // when present, otherwise the 1st of the month two months before LastRefreshedDate.
            if (parameter is OfficeCustomerFleetMatrix)
            {
                var selectedVessel = parameter as OfficeCustomerFleetMatrix;
                if (selectedVessel != null)
                {
                    HazOcsParameter incidentParameter = new HazOcsParameter();
                    incidentParameter.IncidentFilter.EndDateTime = this.GetToNavigationDate();
                    incidentParameter.IncidentFilter.StartDateTime = selectedVessel.LastThreeMonthDate.HasValue ? selectedVessel.LastThreeMonthDate.Value : this.GetFromNavigationDate(2);
                    incidentParameter.IncidentFilter.VesselIds = new List<string> { selectedVessel.VesselId };
                    // This handler filters on three severity ids plus the single incident type id,
                    // whereas NavigateSeriousIncident uses only the first two severities.
                    incidentParameter.IncidentFilter.IncidentSeverity = new List<string> { SeriousSeverityId, LossOfVesselSeverityId, NearMissSeverityId };
                    incidentParameter.IncidentFilter.IncidentTypes = new List<string> { IncidentTypeId };
                    this.VMService.ModuleNavigationService.HazOcs.NavigateVesselStartExisting(incidentParameter);
                }
            }
        }

        /// <summary>
        /// Navigate to crew list(s) (Crew profiling), At vessel level-clickable - when clicked should display a list of crew profiles for selected vessel
        /// </summary>
        /// <param name="parameter">Selected parameter</param>
        private void NavigateToCrewList(object parameter)
        {
            if (parameter is OfficeCustomerFleetMatrix)
            {
                var selectedVessel = parameter as OfficeCustomerFleetMatrix;
                if (selectedVessel != null)
                {
                    // The vessel is passed by id and display name. NavigateOverdueRelief opens the
                    // same crew list for VesselLevelDetails parameters.
                    this.VMService.ModuleNavigationService.Crew.CrewListStartView(selectedVessel.VesselId, selectedVessel.Vessel, false);
                }
            }
        }

        /// <summary>
        /// Navigate to port state control detentions (PSC): At vessel level-clickable - when clicked should display a list of the details of all of the most recent psc details for the selected vessel.
        /// </summary>
        /// <param name="parameter">Selected parameter</param>
        private void NavigatePSCDetention(object parameter)
        {
            if (parameter is OfficeCustomerFleetMatrix)
            {
                var selectedVessel = parameter as OfficeCustomerFleetMatrix;
                if (selectedVessel != null)
                {
                    UserMenuItem vessel = new UserMenuItem
                    {
                        UserMenuItemType = UserMenuItemType.Vessel,
                        DisplayText = selectedVessel.Vessel,
                        Identifier = selectedVessel.VesselId
                    };
                    // PSC detentions and deficiencies both open inspections of type template 8
                    // over the same date window. This call sets IsShowDetained to true and chooses
                    // no tab, while the deficiency handler opens the findings tab with
                    // IsShowDetained false.
                    InspectionsStartParameters inspectionList = new InspectionsStartParameters
                    {
                        ToDate = this.GetToNavigationDate(),
                        FromDate = selectedVessel.LastThreeMonthDate.HasValue ? selectedVessel.LastThreeMonthDate.Value : this.GetFromNavigationDate(2),
                        VesselId = selectedVessel.VesselId,
                        Filter = vessel,
                        IsShowDetained = true,
                        InspectionTypeList = new List<string> { EnumsHelper.GetKeyValue(InspectionTypes.Insp_Template_8) }
                    };

                    this.VMService.ModuleNavigationService.Inspection.InspectionNavigateStartExisting(inspectionList);
                }
            }
        }

        /// <summary>
        /// NavigatePortStateControlDefiences (Inspection): At vessel level-clickable - when clicked should display a list of the inspections completed for each vessel.
        /// </summary>
        /// <param name="parameter">Selected parameter</param>
        private void NavigatePortStateControlDefiences(object parameter)
        {
            if (parameter != null && parameter is OfficeCustomerFleetMatrix)
            {
                var selectedVessel = parameter as OfficeCustomerFleetMatrix;
                if (selectedVessel != null)
                {
                    UserMenuItem vessel = new UserMenuItem
                    {
                        UserMenuItemType = UserMenuItemType.Vessel,
                        DisplayText = selectedVessel.Vessel,
                        Identifier = selectedVessel.VesselId
                    };
                    // This call differs from NavigatePSCDetention only in showing the findings tab
                    // with IsShowDetained false.
                    InspectionsStartParameters inspectionList = new InspectionsStartParameters
                    {
                        ToDate = this.GetToNavigationDate(),
                        FromDate = selectedVessel.LastThreeMonthDate.HasValue ? selectedVessel.LastThreeMonthDate.Value : this.GetFromNavigationDate(2),
                        VesselId = selectedVessel.VesselId,
                        Filter = vessel,
                        SelectedTab = "FindingsTabViewModel",
                        IsShowDetained = false,
                        InspectionTypeList = new List<string> { EnumsHelper.GetKeyValue(InspectionTypes.Insp_Template_8) }
                    };

                    this.VMService.ModuleNavigationService.Inspection.InspectionNavigateStartExisting(inspectionList);
                }
            }
        }

        /// <summary>
        /// Get inspection overdue (inspections module)
        /// </summary>
        /// <param name="parameter">Selected parameter</param>
        private void NavigateOverdueInspections(object parameter)
        {
            if (parameter != null && parameter is OfficeCustomerFleetMatrix)
            {
                var selectedVessel = parameter as OfficeCustomerFleetMatrix;
                if (selectedVessel != null)
                {
                    UserMenuItem vessel = new UserMenuItem
                    {
                        UserMenuItemType = UserMenuItemType.Vessel,
                        DisplayText = selectedVessel.Vessel,
                        Identifier = selectedVessel.VesselId
                    };
                    // The window is three years back from the navigation end date. For example, an
                    // end date on the 5th of a month gives a start on the 5th of that month three
                    // years earlier. The filter is the PSC deficiency inspection type.
                    InspectionsStartParameters inspectionList = new InspectionsStartParameters
                    {
                        ToDate = this.GetToNavigationDate(),
                        FromDate = this.GetToNavigationDate().AddYears(-3),
                        VesselId = selectedVessel.VesselId,
                        Filter = vessel,
                        InspectionTypeList = new List<string> { EnumsHelper.GetKeyValue(InspectionTypes.PSC_InspectionDefinency) }
                    };

                    this.VMService.ModuleNavigationService.Inspection.InspectionNavigateStartExisting(inspectionList);
                }
            }
        }

        /// <summary>
        /// Navigate to oil major vetting (Inspection): At vessel level-clickable - when clicked should display a list of the inspections completed for each vessel.
        /// </summary>
        /// <param name="parameter">Selected parameter</param>
        private void NavigateOilMajorVetting(object parameter)
        {
            if (parameter != null && parameter is OfficeCustomerFleetMatrix)
            {
                var selectedVessel = parameter as OfficeCustomerFleetMatrix;
                if (selectedVessel != null)
                {
                    UserMenuItem vessel = new UserMenuItem
                    {
                        UserMenuItemType = UserMenuItemType.Vessel,
                        DisplayText = selectedVessel.Vessel,
                        Identifier = selectedVessel.VesselId
                    };
                    // The start date uses the row's LastSixMonthDate, but when that is missing it
                    // falls back to the two-month rule from GetFromNavigationDate(2), not to six
                    // months.
                    InspectionsStartParameters inspectionList = new InspectionsStartParameters
                    {
                        ToDate = this.GetToNavigationDate(),
                        FromDate = selectedVessel.LastSixMonthDate.HasValue ? selectedVessel.LastSixMonthDate.Value : this.GetFromNavigationDate(2),
                        VesselId = selectedVessel.VesselId,
                        Filter = vessel,
                        IsFindingTabSelected = true,
                        SelectedTab = "FindingsTabViewModel",
                        InspectionTypeList = new List<string> { EnumsHelper.GetKeyValue(InspectionTypes.Insp_Template_17) }
                    };

                    this.VMService.ModuleNavigationService.Inspection.InspectionNavigateStartExisting(inspectionList);
                }
            }
        }

        /// <summary>
        /// Navigate to overdue relief (Crew overview page): At vessel level-clickable - when clicked should display the Crew Overview page at vessel level based on the date from which the refresh ran
        /// </summary>
        /// <param name="parameter">Selected parameter</param>
        private void NavigateOverdueRelief(object parameter)
        {
            // This handler acts only for VesselLevelDetails parameters; rows of type
            // OfficeCustomerFleetMatrix are ignored here.
            if (parameter is VesselLevelDetails)
            {
                VesselLevelDetails selectedVessel = parameter as VesselLevelDetails;
                if (selectedVessel != null)
                {
                    this.VMService.ModuleNavigationService.Crew.CrewListStartView(selectedVessel.VesselId, selectedVessel.Vessel, false);
                }
            }
        }

        /// <summary>
        /// Navigate to fuel efficiency (Voyages): At vessel level-clickable - when clicked should display the Fuel efficiency page at vessel level based on the date from which the refresh ran.
        /// </summary>
        /// <param name="parameter">Selected parameter</param>
        private void NavigateFuelEfficiency(object parameter)
        {
            if (parameter != null && parameter is OfficeCustomerFleetMatrix)
            {
                var selectedVessel = parameter as OfficeCustomerFleetMatrix;
                // The landing page reads these values by key, so the key strings must stay exactly
                // as written. The last entry is a fixed marker whose key and value are the same
                // string.
                var navigationParameters = new Dictionary<string, object>
                {
                    { "VesselId", selectedVessel.VesselId },
                    { "VesselName", selectedVessel.Vessel },
                    { "FromDate", selectedVessel.LastThreeMonthDate.HasValue ? selectedVessel.LastThreeMonthDate.Value : this.GetFromNavigationDate(2) },
                    { "ToDate", this.GetToNavigationDate() },
                    { "SeniorManagerAndDirectorDashboard", "SeniorManagerAndDirectorDashboard" }
                };
                this.VMService.ModuleNavigationService.TechnicalManagerDashboardNavigation.OpenVoyageReportingLandingPage(navigationParameters);
            }
        }

        /// <summary>
        /// Navigate to carbon dioxide emmission: At vessel level-clickable - when clicked should display a list of the voyage estimates (obtaned by querying voyage table) for vessel selected
        /// </summary>
        /// <param name="parameter">Selected parameter</param>
        private void NavigateCarbonDioxideEmmission(object parameter)
        {
            if (parameter is VesselLevelDetails)
            {
                VesselLevelDetails selectedVessel = parameter as VesselLevelDetails;
                // Both start and end are the current moment, so the environmental page receives a
                // zero-length range for the vessel.
                VesselDischargeRequest request = new VesselDischargeRequest
                {
                    Item = new UserMenuItem
                    {
                        Identifier = selectedVessel.VesselId,
                        DisplayText = selectedVessel.Vessel,
                        UserMenuItemType = UserMenuItemType.Vessel
                    },
                    StartDate = DateTime.Now,
                    EndDate = DateTime.Now
                };
                this.VMService.ModuleNavigationService.TechnicalManagerDashboardNavigation.OpenEnvironmentalManagementLandingPage(request);
            }
        }

        /// <summary>
        /// Navigate to lost time injury(loss of time for accident): At vessel level-clickable - when clicked should display a list of the near miss as at vessel level from the level specified
        /// </summary>
        /// <param name="parameter">Selected parameter</param>
        private void NavigateLostTimeInjury(object parameter)
        {
            if (parameter is OfficeCustomerFleetMatrix)
            {
                var selectedVessel = parameter as OfficeCustomerFleetMatrix;
                // This passes the same vessel and date keys as the fuel efficiency handler, but
                // without the dashboard marker, to the haz-occ landing page.
                var navigationParameters = new Dictionary<string, object>
                {
                    { "VesselId", selectedVessel.VesselId },
                    { "VesselName", selectedVessel.Vessel },
                    { "FromDate", selectedVessel.LastThreeMonthDate.HasValue ? selectedVessel.LastThreeMonthDate.Value : this.GetFromNavigationDate(2) },
                    { "ToDate", this.GetToNavigationDate() }
                };
                this.VMService.ModuleNavigationService.TechnicalManagerDashboardNavigation.NavigateHazoccLandingPage(navigationParameters);
            }
        }

        /// <summary>
        /// NavigateSeniorManagerDirectorToProcurementAndBudget
        /// </summary>
        /// <param name="parameter">Selected parameter</param>
        private void NavigateProcurementAndBudget(object parameter)
        {
        }

        /// <summary>
        /// Navigate to critical pms
        /// </summary>
        /// <param name="parameter">Selected parameter</param>
        private void NavigateCriticalPMS(object parameter)
        {
            WorkBasketDetailRequest request = new WorkBasketDetailRequest();
            if (parameter != null && parameter is OfficeCustomerFleetMatrix)
            {
                // The vessel row becomes the UserMenuItem that the work basket is opened for.
                var vessel = parameter as OfficeCustomerFleetMatrix;
                var item = this.GetSelectedVesselMenuItem(vessel);
                // The date range covers the whole calendar month before LastRefreshedDate's month.
                // For example, with LastRefreshedDate in some month, the range runs from the 1st
                // of the previous month to that month's last day, which is the 1st plus one month
                // minus one day. When LastRefreshedDate is null, the range is the current month
                // instead.
                WorkBasketDetailRequest settedRequest = new WorkBasketDetailRequest()
                {
                    //// JOB-31 1 is for critical flag
                    Criticality = 1,
                    ShowPreviousMonthsOverdue = true,
                    ShowCurrentMonthOverdue = true,
                    ShowDue = true,
                    WorkOrderStatusIds = new List<string>
                    {
                        //// JOB-1
                        EnumsHelper.GetKeyValue(JobStatus.InProgress),
                        //// BreakUp (JOB-15)
                        EnumsHelper.GetKeyValue(JobStatus.BreakUp),
                        //// First Open (JOB-7):
                        EnumsHelper.GetKeyValue(JobStatus.Open),
                        //// First Pending Complete (JOB-16)
                        EnumsHelper.GetKeyValue(JobStatus.PendingFirstComplete)
                    },
                    FromDate = this.GetFromNavigationDate(1),
                    ToDate = this.GetFromNavigationDate(1).AddMonths(1).AddDays(-1)
                };
                // The vessel item and the prepared request are passed on; the remaining arguments
                // are fixed as null, false and false.
                this.VMService.ModuleNavigationService.PlannedMaintenance.NavigateWorkBasket(item, settedRequest, null, false, false);
            }
        }

        /// <summary>
        /// Get vessel item
        /// </summary>
        /// <param name="selectedVessel">OfficeCustomerFleetMatrix</param>
        /// <returns>Returns UserMenuItem</returns>
        private UserMenuItem GetSelectedVesselMenuItem(OfficeCustomerFleetMatrix selectedVessel)
        {
            // A null row yields a null menu item instead of an item with empty fields.
            if (selectedVessel != null)
            {
                return new UserMenuItem
                {
                    DisplayText = selectedVessel.Vessel,
                    Identifier = selectedVessel.VesselId,
                    UserMenuItemType = UserMenuItemType.Vessel
                };
            }

            return null;
        }

        /// <summary>
        /// Navigate to right ship (Vetting inspection list radar chart)
        /// </summary>
        /// <param name="parameter">Selected parameter</param>
        private void NavigateRightShip(object parameter)
        {
        }

        /// <summary>
        /// Navigate to offhire days (Voyage)
        /// </summary>
        /// <param name="parameter">Selected parameter</param>
        private void NavigateOffhireDays(object parameter)
        {
            if (parameter != null && parameter is OfficeCustomerFleetMatrix)
            {
                var selectedVessel = parameter as OfficeCustomerFleetMatrix;
                DateTime endDate = this.GetToNavigationDate();
                // This uses the same start rule as the incident handlers: the row's
                // LastThreeMonthDate, or else the 1st of the month two months before
                // LastRefreshedDate.
                DateTime startDate = selectedVessel.LastThreeMonthDate.HasValue ? selectedVessel.LastThreeMonthDate.Value : this.GetFromNavigationDate(2);
                // The vessel is given both as a VesselPreview and as a bare VesselId, built from
                // the same row.
                this.VMService.ModuleNavigationService.VoyageReporting.NavigateStart(new VoyageListParameter
                {
                    FilterStartDate = startDate,
                    FilterEndDate = endDate,
                    VesselDetail = new VesselPreview { Id = selectedVessel.VesselId, Name = selectedVessel.Vessel },
                    VesselId = selectedVessel.VesselId
                });
            }
        }

        /// <summary>
        /// Navigate to serious incident (incident_reporting)
        /// </summary>
        /// <param name="parameter">Selected parameter</param>
        private void NavigateSeriousIncident(object parameter)
        {
            if (parameter != null && parameter is OfficeCustomerFleetMatrix)
            {
                var selectedVessel = parameter as OfficeCustomerFleetMatrix;
                DateTime endDate = this.GetToNavigationDate();
                // The is-check above guarantees the as-cast is not null, so reading the row's date
                // before the null test below is fine.
                DateTime startDate = selectedVessel.LastThreeMonthDate.HasValue ? selectedVessel.LastThreeMonthDate.Value : this.GetFromNavigationDate(2);
                if (selectedVessel != null)
                {
                    HazOcsParameter incidentParameter = new HazOcsParameter();
                    incidentParameter.IncidentFilter.StartDateTime = startDate;
                    incidentParameter.IncidentFilter.EndDateTime = endDate;
                    incidentParameter.IncidentFilter.VesselIds = new List<string> { selectedVessel.VesselId };
                    // Only the first two of the three severity ids used by the oil spill handler
                    // are included here.
                    incidentParameter.IncidentFilter.IncidentSeverity = new List<string> { SeriousSeverityId, LossOfVesselSeverityId };
                    // The type classification is added only when the parameter object has none, so
                    // any list it already carries is kept. The class is given as a parent id,
                    // rather than through IncidentFilter.IncidentTypes as the oil spill handler
                    // does.
                    if (incidentParameter.TypeClassificationIds == null)
                    {
                        incidentParameter.TypeClassificationIds = new List<HazOccTypeDetailResponse>
                        {
                            new HazOccTypeDetailResponse { ParentId = IncidentTypeId }
                        };
                    }

                    this.VMService.ModuleNavigationService.HazOcs.NavigateVesselStartExisting(incidentParameter);
                }
            }
        }

        /// <summary>
        /// Navigate to url link function
        /// </summary>
        private void NavigateToUrlLink()
        {
            this.VMService.ModuleNavigationService.SSTechnicalManagerDashboardNavigation.NavigateFleetPerformanceInstructionDocumentDialogView(this.NavigationContext);
        }

        /// <summary>
        /// Performs cleanup from Cleanup() method
        /// </summary>
        public override void Cleanup()
        {
            // Collections are disposed with Cleanup here, unlike the Reset used on reload. Backing
            // fields are nulled directly, so no change notifications fire and none of the
            // selection setters' drill-down steps run.
            if (this._officeCustomerDetailsList != null)
            {
                this._officeCustomerDetailsList.Cleanup();
                this._officeCustomerDetailsList = null;
            }

            if (this._customerDetailsList != null)
            {
                this._customerDetailsList.Cleanup();
                this._customerDetailsList = null;
            }

            if (this._fleetDetailsList != null)
            {
                this._fleetDetailsList.Cleanup();
                this._fleetDetailsList = null;
            }

            if (this._vesselDetailsList != null)
            {
                this._vesselDetailsList.Cleanup();
                this._vesselDetailsList = null;
            }

            if (this._customerVesselDetailList != null)
            {
                this._customerVesselDetailList.Cleanup();
                this._customerVesselDetailList = null;
            }

            if (this._footerDetails != null)
            {
                this._footerDetails.Cleanup();
                this._footerDetails = null;
            }

            if (this._keyCustomerDetailsList != null)
            {
                this._keyCustomerDetailsList.Cleanup();
                this._keyCustomerDetailsList = null;
            }

            // The selection fields are cleared through their fields. Going through the properties
            // would run the collapse and rebuild logic against collections that are being torn
            // down.
            if (this._selectedKeyCustomer != null)
            {
                this._selectedKeyCustomer = null;
            }

            if (this._keyCustomerVesselDetailsList != null)
            {
                this._keyCustomerVesselDetailsList.Cleanup();
                this._keyCustomerVesselDetailsList = null;
            }

            if (this._customerFooterDetails != null)
            {
                this._customerFooterDetails.Cleanup();
                this._customerFooterDetails = null;
            }

            if (this._keyCustomerFooterDetails != null)
            {
                this._keyCustomerFooterDetails.Cleanup();
                this._keyCustomerFooterDetails = null;
            }

            // Dropping the request object makes the next SetInputParameter create a new one.
            if (this._requestparameter != null)
            {
                this._requestparameter = null;
            }

            this._selectedOfficeItem = null;
            this._selectedFleetItem = null;
            this._selectedCustomer = null;
            this._selectedMonth = null;

            // With these command fields nulled, the next read of each command property builds a
            // new RelayCommand.
            this._toggleDetailsCommand = null;
            this._navigateCriticalPMSCommand = null;
            this._navigateOffhireDaysCommand = null;
            this._navigateRightShipCommand = null;
            this._navigateSeriousIncidentCommand = null;
            this._navigateOilMajorVettingCommand = null;
            this._navigateOpexCommand = null;
            this._navigateLostTimeInjuryCommand = null;
            this._navigateOpexCommand = null;
            this._navigateOverdueInspectionsCommand = null;
            this._expandCollapseCommand = null;
            this._expandCollapseFleetLevelCommand = null;
            this._navigateToUrlLinkCommand = null;
            this._customerExpandCollapseCommand = null;
            this._keyCustomerExpandCollapseCommand = null;
            this._navigateExperienceMatrixCommand = null;
            this._toggleOfficeCustomerViewCommand = null;
            // The base cleanup runs last, after every collection, footer row and command field of
            // this class has been released.
            base.Cleanup();
        }
    }
}
