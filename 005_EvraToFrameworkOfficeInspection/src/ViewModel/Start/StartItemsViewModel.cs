/*
 * Shows a paged side list of office inspections and loads each page from the office inspection
 * service. The request for each page is built from the navigation start parameters, the vessel or
 * fleet chosen in the side filter, the period filter's date range and at most one status filter.
 * Refresh(object) takes in navigation parameters, rebuilds the side filter, picks the vessel and
 * re-syncs the status menu before handing over to the base class, which fetches rows through
 * GetItems. Date changes, status menu clicks, the side filter callback, the "RefreshTabsToken"
 * message and the add and advanced-search dialog callbacks all update the shared start and search
 * parameters and then refresh. Selecting a row publishes a page URL, and the two report commands
 * export PDFs for the selected row.
 */
#region Usings

using Microsoft.Practices.Unity;
using System;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.OfficeInspection;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OfficeInspection.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;


using EvraTo.Contracts;

using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared;

using EvraTo.Contracts.Custom.OfficeInspection;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.DataAttributes;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Helpers;
using System.Linq;
using System.Threading;
using System.Collections.ObjectModel;
using System.ComponentModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.AddInspections;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.AdvancedSearch;
using GalaSoft.MvvmLight.Command;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;
#endregion

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start
{
    /// <summary>
    /// The base SideListViewModel drives the list through the overrides below: CreateActions,
    /// CreateGroups, CreateSorts, Refresh and GetItems supply its content, and the selection hooks
    /// react to row changes.
    /// </summary>
    public sealed class StartItemsViewModel :
        EvraTo.Framework.Common.Module.Patterns.ListDetailView.SideListViewModel<OfficeInspectionItemViewModel>
    {
        #region Fields

        /// <summary>
        /// Last request sent to the inspection service. It is kept between refreshes so
        /// advanced-search choices persist and prefill the add dialog. It stays null until the
        /// first load, search or dialog callback creates it.
        /// </summary>
        private OfficeInspOverviewForVesselsRequest _searchParameters;
        /// <summary>
        /// Start parameters of the current navigation. Refresh(object) replaces them, GetItems
        /// reads and fills them, and the status menu and row selection write into them.
        /// </summary>
        private OfficeInspectionsStartParameters _startParameters;
        /// <summary>
        /// Set while RefreshSideList moves the date range, so the PropertyChanged handler does not
        /// start one refresh per date before the single explicit refresh that follows.
        /// </summary>
        private bool _blockPropertyChanged;
        /// <summary>
        /// Vessel taken from the module's vessel details, the start parameters or the add dialog.
        /// </summary>
        private string _vesselId;

        #endregion Fields

        #region Public Properties
        /// <summary>
        /// Side filter for choosing a vessel or fleet. Both Initialise and every Refresh(object)
        /// create a new one, each time with FilterChanged as its callback.
        /// </summary>
        private OfficecInspectionSideListFilterViewModel _dashboardSideView;

        public OfficecInspectionSideListFilterViewModel DashboardSideView
        {
            get { return _dashboardSideView; }
            set { Set(() => DashboardSideView, ref _dashboardSideView, value); }
        }
        /// <summary>
        /// Holds the Advanced Search entry first and then one InspectionFilter per status.
        /// Refresh(object) walks this list to sync which entries are checked.
        /// </summary>
        private MenuItemGroup _inspections;

        public MenuItemGroup Inspections
        {
            get { return _inspections; }
            set { Set(() => Inspections, ref _inspections, value); }
        }

        /// <summary>
        /// Created in Initialise. Its callback, OnPeriodFilter, writes FromDate and ToDate.
        /// </summary>
        private PeriodFilter _periodFilter;


        public PeriodFilter PeriodFilter
        {
            get { return _periodFilter; }
            set { Set(() => PeriodFilter, ref _periodFilter, value); }
        }

        private DateTime? _fromDate;

        /// <summary>
        /// A change raises PropertyChanged, and StartItemsViewModel_PropertyChanged turns that into
        /// a refresh unless _blockPropertyChanged is set. GetItems sends the dates only when no
        /// status filter is active.
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        private DateTime? _toDate;

        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        private bool _isDateSelectEnabled;

        /// <summary>
        /// Mirrors the value onto the period filter's control, so dates can't be picked while a
        /// status filter makes the request ignore them.
        /// </summary>
        public bool IsDateSelectEnabled { get {
                return _isDateSelectEnabled;
            }
            set {
                // PeriodFilter is null until Initialise runs, so the control is only updated once
                // it exists.
                Set(() => IsDateSelectEnabled, ref _isDateSelectEnabled, value); if (PeriodFilter != null)
                {
                    PeriodFilter.Filter.IsEnabled = value;
                } 
            }
        }

        private MenuItem _reports;

        public MenuItem Reports
        {
            // Built on first read and cleared again by Cleanup.
            get { return _reports ?? (_reports = GetReports()); }
        }

        private ProgressIndicator _progress;

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        /// <summary>
        /// Design-time constructor: it uses a design navigation context and sample rows over a
        /// three-month window, so the designer needs no service.
        /// </summary>
        public StartItemsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Office Inspections")
        {

            if (IsInDesignMode)
            {
                FromDate = DateTime.Today.AddMonths(-3);
                ToDate = DateTime.Today;
                GetInspectionList();
            }

            AutoPage = true;
        }

        /// <summary>
        /// Runtime constructor. It hooks the two handlers that Cleanup unhooks again.
        /// </summary>
        public StartItemsViewModel(INavigationContext navigationContext) : base(navigationContext, "Office Inspections")
        {
            PropertyChanged += StartItemsViewModel_PropertyChanged;
            // Any bool sent on "RefreshTabsToken" reloads the list with the current start
            // parameters. The bool's value is ignored.
            Messenger.Default.Register<bool>(this, "RefreshTabsToken", RefreshInspection);
        }

        /// <summary>
        /// Only the two date properties trigger a reload here. Every other property change is
        /// ignored.
        /// </summary>
        private void StartItemsViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "FromDate":
                    if(!_blockPropertyChanged)Refresh();
                    break;

                case "ToDate":
                    if (!_blockPropertyChanged) Refresh();
                    break;
            }

        }
        #endregion Public Properties

        #region Commands

        private RelayCommand _addInspectionCommand;

        /// <summary>
        ///     Gets the add inspection command.
        /// </summary>
        public RelayCommand AddInspectionCommand
        {
            // Created once on first read. Its CanExecute re-reads the permission each time the
            // command is queried.
            get { return _addInspectionCommand ?? (_addInspectionCommand = new RelayCommand(ExecuteAddInspectionCommand, CanAddInspection)); }
        }

        private RelayCommand _advancedSearchCommand;

        public RelayCommand AdvancedSearchCommand
        {
            get { return _advancedSearchCommand ?? (_advancedSearchCommand = new RelayCommand(AdvancedSearch, CanAdvancedSearch)); }
        }
        
        private RelayCommand _inspectionDetailsReportCommand;

        public RelayCommand InspectionDetailsReportCommand
        {
            get { return _inspectionDetailsReportCommand ?? (_inspectionDetailsReportCommand = new RelayCommand(PrintInspectionDetailsReportCommand)); }
        }

        private RelayCommand _officeFindingsReportCommand;

        public RelayCommand OfficeFindingsReportCommand
        {
            get { return _officeFindingsReportCommand ?? (_officeFindingsReportCommand = new RelayCommand(PrintOfficeFindingsReport)); }
        }

        #endregion Commands


        #region Methods

        private bool CanAddInspection()
        {
            // Enabled only when the module service grants the security key under
            // "OfficeInspection".
            return VMService.ModuleService.GetSecurityKey("OfficeInspection", "2BAA481A-0266-4297-B226-9D2B8A401258").Permission;
        }

        /// <summary>
        ///     Opens the add inspection dialog.
        /// </summary>
        private void ExecuteAddInspectionCommand()
        {
            // The new inspection takes the selected row's vessel. Without a selection it takes the
            // side filter's vessel, but a fleet selection leaves VesselId unset.
            var inspection = new EvraTo.Contracts.DtoClasses.Inspection();
            
            if (SelectedItem != null)
                inspection.VesselId = SelectedItem.Entity.VesselId;
            else if (DashboardSideView != null && DashboardSideView.SelectedVesselFilter != null)
            {
                if (DashboardSideView.SelectedVesselFilter.UserMenuItemType ==
                        UserMenuItemType.Vessel)
                {
                    inspection.VesselId = DashboardSideView.SelectedVesselFilter.Identifier;
                }
            }

            _vesselId = inspection.VesselId;

            // Copies the last search choices into the new inspection so the dialog opens
            // prefilled.
            if (_searchParameters != null)
            {
                inspection.InspectionTypeId = _searchParameters.InspectiontypeId;
                inspection.CompanyId = _searchParameters.CompanyId;
                inspection.UserId = _searchParameters.DepartmentMemberId;
                inspection.PortId = _searchParameters.PortId;
            }

            // The callback is the matching RefreshSideList overload, through which the dialog
            // reports its outcome.
            var parameters = new AddInspectionParameters(inspection,RefreshSideList);
           
            // The Unity override supplies the constructor argument named "parameters" when the
            // dialog's view model is resolved.
            var overrideParameters = new ParameterOverrides { { "parameters", parameters } };

            VMService.DialogService.ShowInContext(
                "OfficeInspection",
                "OfficeInspectionAddInspectionView", overrideParameters,
                NavigationContext);
        }

        /// <summary>
        /// Stores the returned request as the new search parameters. It copies the request's dates
        /// and type into the start parameters, so Refresh(object) rebuilds the request with that
        /// type. A null request clears the stored search but still refreshes with the unchanged
        /// Parameter.
        /// </summary>
        private void RefreshSideList(OfficeInspOverviewForVesselsRequest parameter)
        {
            _searchParameters = parameter;
            if (_searchParameters != null)
            {
               
                var objParameter = Parameter as OfficeInspectionsStartParameters;
                if (objParameter != null)
                {
                    objParameter.FromDate = _searchParameters.StartDate;
                    objParameter.ToDate = _searchParameters.EndDate;
                    objParameter.InspectionTypeId = _searchParameters.InspectiontypeId;
                    Parameter = objParameter;
                }
                
            }
            // Refresh(object) returns at once when Parameter is null.
            Refresh(Parameter);
            
        }

        /// <summary>
        /// Points the list at a just-saved inspection: it clears the status filter, sets the target
        /// inspection and vessel, and widens the date range so the inspection falls inside it.
        /// Example: with a range of 1 Mar to 31 May and an inspection running 15 Feb to 10 Mar,
        /// FromDate becomes 15 Feb and ToDate stays 31 May.
        /// </summary>
        private void RefreshSideList(EvraTo.Contracts.DtoClasses.Inspection param)
        {
            var objParameter = Parameter as OfficeInspectionsStartParameters;
            if (objParameter != null)
            {
                objParameter.InspectionFilter = null;
                objParameter.InspectionId = param.InspectionId;
                objParameter.VesselId = param.VesselId;
                Parameter = objParameter;
                    _blockPropertyChanged = true;
                    // A lifted comparison with a null operand is false, so an empty date bound is
                    // never changed.
                    if(_fromDate > param.FromDate)FromDate = param.FromDate;
                    if (_toDate < param.EndDate) ToDate = param.EndDate;
                    _blockPropertyChanged = false;
                // Clearing the selection lets GetItems select the target row by InspectionId
                // instead of keeping the old row.
                SelectedItem = null;
                    Refresh(Parameter);
                
            }
        }





        /// <summary>
        ///     Opens the advanced search dialog.
        /// </summary>
        private void AdvancedSearch()
        {
            // The first call seeds the request with the current dates and an empty finding-type
            // list. Later calls reuse the previous request so the dialog shows earlier choices.
            if (_searchParameters == null)
            {
                _searchParameters = new OfficeInspOverviewForVesselsRequest();
                _searchParameters.InspectionFindingTypes = new List<string>();
                _searchParameters.StartDate = _fromDate;
                _searchParameters.EndDate = _toDate;
            }
           
            var parameters = new AdvancedSearchParameters(RefreshSideList,_searchParameters);

            var overrideParameters = new ParameterOverrides { { "parameters", parameters } };

            VMService.DialogService.ShowInContext(
                "OfficeInspection",
                "OfficeInspectionAdvancedSearchView", overrideParameters,
                NavigationContext);
           

        }

        private bool CanAdvancedSearch()
        {
            // Advanced search is always available.
            return true;
        }

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        public override void Initialise()
        {
            // Refresh(object) iterates Inspections.Items, so the filter menu must exist before any
            // parameterised refresh. The period filter is created first so IsDateSelectEnabled can
            // reach its control.
            SetupPeriodFilter();
            DashboardSideView = new OfficecInspectionSideListFilterViewModel(NavigationContext, FilterChanged, true, false);
            CreateAdditionalFilters();
            base.Initialise();
        }

        /// <summary>
        /// Adds the actions.
        /// </summary>
        /// <returns>Root object of the main actions of the view</returns>
        protected override MenuItem CreateActions()
        {
            // One small "Add Inspections" button bound to AddInspectionCommand.
            var actions = new MenuItem();
            
            var newInspection = new MenuItem("Inspection", "Add Inspections", "PlusGeometry", AddInspectionCommand)
            {
                DisplaySize = DisplaySize.Small
            };

            actions.Items.Add(newInspection);

            return actions;
        }

        /// <summary>
        /// Adds the groups.
        /// </summary>
        /// <returns>Root object of the groups of the view</returns>
        protected override GroupDefinitionCollection CreateGroups()
        {
            // Paths are bindings on the row view model: "Entity." paths reach into the inspection
            // DTO, and OverdueType is read from the row itself.
            return new GroupDefinitionCollection
            {
                new GroupDefinition("Entity.InspectionTypeName","Type"),
                new GroupDefinition("Entity.CompanyName", "Company"),
                new GroupDefinition("OverdueType", "Overdue"),
            };
        }

        /// <summary>
        /// Adds the sorts.
        /// </summary>
        /// <returns>Root object of the sorts of the view</returns>
        protected override SortDefinitionCollection CreateSorts()
        {
            return new SortDefinitionCollection
            {
                new SortDefinition("Entity.InspectionTypeName", "Type"),
                new SortDefinition("Entity.InspectionDate", "Date"),
                new SortDefinition("Entity.Location", "Location"),
                new SortDefinition("Entity.CompanyName", "Company Name"),
                new SortDefinition("Entity.OutstandingFindings", "Outstanding"),
                new SortDefinition("Entity.OverdueFindings", "Overdue"),
            };
        }

        public override void Refresh(object parameter)
        {
            // A null parameter is ignored, with no reload.
            if (parameter == null) return;
            // A fresh side filter drops its previous selection. The Filter stored in the start
            // parameters restores it below when no module vessel is set.
            DashboardSideView = new OfficecInspectionSideListFilterViewModel(NavigationContext, FilterChanged, true, false);

            // Any object that is not OfficeInspectionsStartParameters is replaced by empty
            // defaults.
            _startParameters = parameter as OfficeInspectionsStartParameters ?? new OfficeInspectionsStartParameters();
            // When the module has a current vessel, that vessel overrides the navigation
            // parameters.
            if (VMService.ModuleService.VesselDetails != null && (!string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId)))
            {
                _startParameters.VesselId = VMService.ModuleService.VesselDetails.VesselId;
                _vesselId = VMService.ModuleService.VesselDetails.VesselId;
            }
            else
            {
                DashboardSideView.SelectedVesselFilter = _startParameters.Filter;
                _vesselId = _startParameters.VesselId;
            }


            // A type id in the start parameters starts a fresh request, which drops other
            // advanced-search fields. Without one, the previous request is kept but its type is
            // cleared.
            if (!string.IsNullOrWhiteSpace(_startParameters.InspectionTypeId))
            {
                _searchParameters = new OfficeInspOverviewForVesselsRequest();
                _searchParameters.StartDate = _startParameters.FromDate;
                _searchParameters.EndDate = _startParameters.ToDate;
                _searchParameters.InspectiontypeId = _startParameters.InspectionTypeId;
            }
            else if (_searchParameters != null)
            { _searchParameters.InspectiontypeId = null; }

            // Unchecks all status entries and re-checks the one matching the start filter.
            // Advanced Search is the first entry and is not an InspectionFilter, so it sets dates
            // enabled before any match. A matching status can then disable dates only when it has
            // a value and the call came from the vessel dashboard.
            foreach (var menuItem in Inspections.Items)
            {
                var t = menuItem as InspectionFilter;
                if (t != null && t.IsChecked) t.UnCheck();
                if (t != null && t.InspectionStatus == _startParameters.InspectionFilter)
                {
                    if (t.InspectionStatus.HasValue && _startParameters.IsFromVesselDashBoard)
                    {
                        IsDateSelectEnabled = false;
                    }
                    else
                    {
                        IsDateSelectEnabled = true;
                    }
                    t.Check();
                }
                else
                {
                    if (t == null || (!t.InspectionStatus.HasValue && !_startParameters.IsFromVesselDashBoard))
                    {
                        IsDateSelectEnabled = true;
                    }
                }
            }
            // Hands the synced start parameters to the base refresh.
            base.Refresh(_startParameters);
        }

        protected override void OnSelectedItemChanging(ref OfficeInspectionItemViewModel value)
        {
            // Records the inspection being selected so later reloads reselect it in GetItems.
            if (value != null) _startParameters.InspectionId = value.Entity.InspectionId;


            base.OnSelectedItemChanging(ref value);
        }

        /// <summary>
        /// Called when the selected item has changed.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            // Outside vessel view, a page URL is published that reopens this view on the selected
            // inspection with the status filter set to All. With dates disabled, the range is one
            // month either side of the inspection date; AddMonths clamps the day, so 31 Mar 2016
            // gives 29 Feb 2016 to 30 Apr 2016.
            if (SelectedItem != null)
            {
                
                if (!IsVesselView)
                {
                    var parameters = new OfficeInspectionsStartParameters
                    {
                        
                        InspectionId = SelectedItem.Entity.InspectionId,
                        VesselId = SelectedItem.Entity.VesselId,
                        InspectionFilter = InspectionsFilter.All,
                        
                    };

                    if (IsDateSelectEnabled)
                    {
                        parameters.FromDate = FromDate;
                        parameters.ToDate = ToDate;
                    }
                    else
                    {
                        if (SelectedItem.Entity != null&& SelectedItem.Entity.InspectionDate!=null)
                        {
                            parameters.FromDate = SelectedItem.Entity.InspectionDate.AddMonths(-1);
                            parameters.ToDate = SelectedItem.Entity.InspectionDate.AddMonths(1);
                        }
                    }

                    PageSourceParameters pageParameters = new PageSourceParameters
                    {
                        PageTags = ContextDataHelper.GenerateSourceTags(parameters, null, null, true),
                        Title = $"Office Inspection - {SelectedItem.Entity.VesselName}",
                        NavigationDetails = new PageSourceNavigationDetails
                        {
                            ModuleName = "OfficeInspection",
                            ViewName = "OfficeInspectionStartView",
                            Param = parameters
                        },
                    };
                    SetURL(pageParameters);
                }
            }
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Gets the items for the view.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="token">The token.</param>
        /// <returns>Collection of OfficeInspectionItemViewModel(s)</returns>
        protected override async Task<ScrollResult<List<OfficeInspectionItemViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // Design mode returns the sample rows and never calls the service.
            if (IsInDesignMode)
            {
                var items = GetInspectionList();
                if (SelectedItem == null)
                {
                    SelectedItem = items.FirstOrDefault();

                }
                var newInspectionsDetails = new PagedResponse<List<OfficeInspectionMenuItem>>
                {
                    TotalPages = 1,
                    PageSize = 65
                };

                return new ScrollResult<List<OfficeInspectionItemViewModel>>(items, newInspectionsDetails.TotalPages, newInspectionsDetails.TotalRecords, newInspectionsDetails.PageSize, newInspectionsDetails.PageNumber);
            }

            // Existing start parameters win. The parameter is used only when none are set yet.
            _startParameters = _startParameters ?? (parameter as OfficeInspectionsStartParameters);

            if (_startParameters == null)
            {
                return ScrollResult<List<OfficeInspectionItemViewModel>>.EmptyResult();
            }

            // Office and fleet ids are reset on every call, and only the side filter can set the
            // fleet.
            if (_searchParameters == null)
                _searchParameters = new OfficeInspOverviewForVesselsRequest();
            _searchParameters.OfficeId = "";
            _searchParameters.FleetId = "";
            var vesselIds = new List<string>();
            // Scope priority: first the start parameters' vessel, then the side filter, where a
            // fleet sets FleetId and anything else adds its identifier as a vessel.
            if (!string.IsNullOrWhiteSpace(_startParameters.VesselId))
            {
                vesselIds.Add(_startParameters.VesselId);
            }
            else if (DashboardSideView != null && DashboardSideView.SelectedVesselFilter != null && !string.IsNullOrWhiteSpace(DashboardSideView.SelectedVesselFilter.Identifier))
            {
                // Storing the side filter lets Refresh(object) restore it after the side view is
                // recreated.
                _startParameters.Filter = DashboardSideView.SelectedVesselFilter;
                if (DashboardSideView.SelectedVesselFilter.UserMenuItemType ==
                        UserMenuItemType.Fleet)
                    _searchParameters.FleetId = DashboardSideView.SelectedVesselFilter.Identifier;
                else
                {
                    vesselIds.Add(DashboardSideView.SelectedVesselFilter.Identifier);
                }
            }

            if (_startParameters.InspectionFilter != null)
            {
                _searchParameters.InspectionsFilter = _startParameters.InspectionFilter.Value;
            }
            else _searchParameters.InspectionsFilter = null;

             // OfficeId was just emptied, so a fleet or at least one vessel is needed. Without
             // either, an empty result is returned and the service is not called.
             if (string.IsNullOrWhiteSpace(_searchParameters.OfficeId) && string.IsNullOrWhiteSpace(_searchParameters.FleetId) && vesselIds.Count==0)
                return ScrollResult<List<OfficeInspectionItemViewModel>>.EmptyResult();

            _searchParameters.VesselIds = vesselIds;
            _searchParameters.InspectionFindingTypes = new List<string>();
            // A status filter and a date range never combine: with a status set, the request
            // carries no dates.
            if (_startParameters.InspectionFilter == null)
            {
                _searchParameters.StartDate = _fromDate;
                _searchParameters.EndDate = _toDate;
            }
            else
            {
                _searchParameters.StartDate = null;
                _searchParameters.EndDate = null;
            }

            // This is the raw refresh parameter, which may differ from the start parameters kept
            // from an earlier call. OMAId takes precedence over ActionCode.
            var objParameter = parameter as OfficeInspectionsStartParameters;

            if (objParameter != null && objParameter.OMAId != null)
            {
                _searchParameters.FilterString = "OilMajor";
            }
            else if (objParameter != null && objParameter.ActionCode != null)
            {
                _searchParameters.FilterString = "PSCDetention";
            }

            _searchParameters.IsShowDetained = _startParameters.IsShowDetained;
            // The base class supplies the page request.
            _searchParameters.PageRequest = request;

            

            

            // call the service and get the items for grid
            var inspectionsDetails = await VMService.DataService.OfficeInspectionService.GetInspectionsOverviewForVesselsPaged(_searchParameters, token);

            // A null or empty result falls through to clear the selection and return an empty
            // result.
            if (inspectionsDetails != null && inspectionsDetails.Result != null && inspectionsDetails.Result.Any())
            {
                var items =
                    inspectionsDetails.Result.Select(
                            x => new OfficeInspectionItemViewModel(x, _searchParameters.InspectionsFilter,NavigationContext))
                        .ToList();
                // When a single vessel is fixed, the side filter is labelled with the first row's
                // vessel name.
                if (!string.IsNullOrWhiteSpace(_startParameters.VesselId))
                    DashboardSideView.MenuLabel = items.First().Entity.VesselName;
                // The narrowing below works on the returned page only, and the paging figures
                // still come from the service response.
                if (objParameter != null && objParameter.OMAId != null)
                {
                    // Keeps rows whose OMAId equals the key value of InspectionOMVActionType's
                    // default member.
                    items = items.Where(x => x.Entity != null && x.Entity.OMAId != null && x.Entity.OMAId.Equals(default(InspectionOMVActionType).GetKeyValue())).ToList();
                }
                else if (objParameter != null && objParameter.ActionCode != null)
                {
                    // Keeps rows whose action code equals the fixed code string.
                    items = items.Where(x => x.Entity != null && x.Entity.ActionCode != null && x.Entity.ActionCode.Equals("INCMAN000357")).ToList();
                }
               
                    


                if (items != null && items.Any())
                {
                    // A row is chosen only when nothing is selected: first the target inspection
                    // id, otherwise the first row.
                    if (SelectedItem == null)
                    {
                        if (_startParameters != null && !string.IsNullOrEmpty(_startParameters.InspectionId))
                            SelectedItem = items.Where(x => x.Entity.InspectionId == _startParameters.InspectionId).FirstOrDefault();
                        if (SelectedItem == null) SelectedItem = items.FirstOrDefault();
                    }
                    return new ScrollResult<List<OfficeInspectionItemViewModel>>(items, inspectionsDetails.TotalPages, inspectionsDetails.TotalRecords, inspectionsDetails.PageSize, inspectionsDetails.PageNumber);
                }
            }

            // No rows to show, so the selection is cleared.
            SelectedItem = null;

            return ScrollResult<List<OfficeInspectionItemViewModel>>.EmptyResult();
        }

        private void CreateProgess()
        {
            // Created only once. The completion handler drops the indicator so the next export
            // starts with a new one.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            // Unhooks and discards the indicator when an export completes.
            CleanupProgess();
        }
        /// <summary>
        /// Filters the changed.
        /// </summary>
        public void FilterChanged()
        {
            // Side filter callback. Clearing the fixed vessel makes GetItems use the side filter's
            // choice.
            if (_startParameters != null) _startParameters.VesselId = null;
            Refresh();
        }

        #endregion Methods

        #region Filters

        private void CreateAdditionalFilters()
        {

            // Every status except RiseDeficiency gets an entry labelled with the Name from its
            // EnumValueDataAttribute, after the Advanced Search entry.
            var flagFilters = new MenuItemGroup("FILTERS");

            var advancedSearch = new MenuItem("Search", "Advanced Search", "SearchGeometry", AdvancedSearchCommand)
            {
                DisplaySize = DisplaySize.Small
            };

            flagFilters.Items.Add(advancedSearch);

            foreach (var item in Enum.GetValues(typeof(InspectionsFilter)).OfType<InspectionsFilter>())
            {
                if (item != InspectionsFilter.RiseDeficiency)
                {
                    var value = item;
                    var enumValue = value.GetEnumMetadata<InspectionsFilter, EnumValueDataAttribute>();
                    // Checking an entry unchecks every other entry, stores its status, disables
                    // dates and reloads. Unchecking clears the status, re-enables dates and
                    // reloads.
                    var menu = new InspectionFilter(enumValue.Name, value, "FilterGeometry", (o, isChecked) =>
                    {
                        if (isChecked)
                        {
                            foreach (var itemToUncheck in Inspections.Items.Where(x => !Equals(x, o)))
                            {
                                itemToUncheck.UnCheck();
                            }

                            if (o is InspectionFilter)
                            {
                                if (_startParameters == null)
                                    _startParameters = new OfficeInspectionsStartParameters();
                                _startParameters.InspectionFilter = (o as InspectionFilter).InspectionStatus;
                                IsDateSelectEnabled = false;
                                Refresh();
                            }
                            
                        }
                        else
                        {
                            _startParameters.InspectionFilter = null;
                            IsDateSelectEnabled = true;
                            Refresh();
                        }

                    }, true)
                    {
                        DisplaySize = DisplaySize.Small
                    };
                    // The entry matching the current start filter starts out checked.
                    if (_startParameters != null && _startParameters.InspectionFilter == value) menu.Check();
                    flagFilters.Items.Add(menu);
                }

                Inspections = flagFilters;
            }
            
        }

        #endregion Filters

        /// <summary>
        /// Three sample rows used only at design time.
        /// </summary>
        private List<OfficeInspectionItemViewModel> GetInspectionList()
        {
            var Inspections = new List<OfficeInspectionItemViewModel>();


            Inspections.Add(new OfficeInspectionItemViewModel(new OfficeInspectionMenuItem()
            {
                CompanyName = "Indian Ocean MOU",
                VesselAge = "5y",
                VesselType = "Bulk Hauler",
                VesselName = "OCEAN TRADER",
                InspectionId = "PHOA00002056",
                InspectionTypeName = "Port State Control",
                InspectionDate = new DateTime(2016, 1, 21),
                Location = "Mossel Bay"
            }, NavigationContext) { InspectionType = InspectionTypes.PortStateControl });


            Inspections.Add(new OfficeInspectionItemViewModel(new OfficeInspectionMenuItem()
            {
                CompanyName = "Harbour Line Glasgow",
                InspectionId = "PHOA00002062",
                InspectionTypeName = "Vessel Inspection Report",
                InspectionDate = new DateTime(2014, 11, 7),
                Location = "Inchon, South Korea"
            }, NavigationContext) { InspectionType = InspectionTypes.VesselVisit });


            Inspections.Add(new OfficeInspectionItemViewModel(new OfficeInspectionMenuItem()
            {
                CompanyName = "STATOIL",
                InspectionId = "PHOA00002063",
                InspectionTypeName = "Safety Self Assessment",
                InspectionDate = new DateTime(2015, 10, 16),
                Location = "Koper"
            }, NavigationContext) { InspectionType = InspectionTypes.SafetyAssessment });


            return Inspections;
        }

        /// <summary>
        /// Sets up the period filter.
        /// </summary>
        private void SetupPeriodFilter()
        {
            // The period filter reports each chosen period to OnPeriodFilter.
            PeriodFilter = new PeriodFilter(OnPeriodFilter);
        }
        /// <summary>
        /// Called when [period filter].
        /// </summary>
        /// <param name="period">The period.</param>
        private void OnPeriodFilter(Period period)
        {
            // MvvmLight's Set raises a change only when the value differs, so a new period
            // triggers one refresh per changed date: two when both dates move.
            FromDate = period.FromDate;
            ToDate = period.ToDate;
        }

        private void RefreshInspection(bool isRefresh)
        {
            // Without start parameters there is nothing to reload with, so the message is ignored.
            if (_startParameters != null)
            {
                Refresh(_startParameters);
            }
        }

        private MenuItem GetReports()
        {
            // A dropdown with two report entries, one per report command.
            var menu = new MenuItem();

            MenuItemDropDownButton quickReports = null;

            quickReports = new MenuItemDropDownButton("Reports", "ManifestGeometry",
                new MenuItem("Inspection Details", "Inspection Details", null, InspectionDetailsReportCommand),
                new MenuItem("Office Inspection Findings", "Office Inspection Findings", null, OfficeFindingsReportCommand)){DisplaySize = DisplaySize.Small,EllipseSize = 18};

            menu.Items.Add(quickReports);

            return menu;
        }

        private void PrintInspectionDetailsReportCommand()
        {
            // Starts the export without awaiting it.
            var task = PrintInspectionDetailsReportCommandAsync();
        }

        private async Task PrintInspectionDetailsReportCommandAsync()
        {
            // Raises the busy state, cancels any earlier operation, and takes a new token shared
            // by the lookup and the export.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();


            try
            {
                // Loads the report template by its key. A missing template only shows a warning.
                ReportLight reportRequest =
                    await
                        VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.IODetailsView
                            .GetKeyValue(), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    // Parameters are matched by substring, so any name containing a marker gets
                    // the value. Missing ids are sent as null.
                    foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sVST_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>
                            {
                                SelectedItem != null && SelectedItem.Entity != null &&
                                !string.IsNullOrWhiteSpace(SelectedItem.Entity.InspectionId)
                                    ? SelectedItem.Entity.InspectionId
                                    : null
                            };
                           
                        }
                        // Causes are turned off and the reference numbers are left empty.
                        if (reportParameter.ParameterName.Contains("@Causes"))
                        {
                            reportParameter.ValueToSet = new List<object>
                            {
                                false
                            };

                        }
                        if (reportParameter.ParameterName.Contains("@Refnos"))
                        {
                            reportParameter.ValueToSet = new List<object>
                            {
                                string.Empty
                            };

                        }
                        if (reportParameter.ParameterName.Contains("@VesId"))
                        {
                            reportParameter.ValueToSet = new List<object>
                            {
                                SelectedItem != null && SelectedItem.Entity != null &&
                                !string.IsNullOrWhiteSpace(SelectedItem.Entity.VesselId)
                                    ? SelectedItem.Entity.VesselId
                                    : null
                            };

                        }
                    }

                    // The progress indicator must exist before the export, which reports into it.
                    CreateProgess();
                    var vesselReportServices = new VesselReportServices();
                    await vesselReportServices.ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No Details Found");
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

        private void PrintOfficeFindingsReport()
        {
            // Starts the export without awaiting it.
            var task = PrintOfficeFindingsReportAsync();
        }

        /// <summary>
        /// Same flow as the details report, but with the office template and without a vessel
        /// parameter.
        /// </summary>
        private async Task PrintOfficeFindingsReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();


            try
            {
                ReportLight reportRequest =
                    await
                        VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.IODetailsViewOffice
                            .GetKeyValue(), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sVST_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>
                            {
                                SelectedItem != null && SelectedItem.Entity != null &&
                                !string.IsNullOrWhiteSpace(SelectedItem.Entity.InspectionId)
                                    ? SelectedItem.Entity.InspectionId
                                    : null
                            };

                        }
                        if (reportParameter.ParameterName.Contains("@Causes"))
                        {
                            reportParameter.ValueToSet = new List<object>
                            {
                                false
                            };

                        }
                        if (reportParameter.ParameterName.Contains("@Refnos"))
                        {
                            reportParameter.ValueToSet = new List<object>
                            {
                                string.Empty
                            };

                        }
                      

                    }

                    CreateProgess();
                    var vesselReportServices = new VesselReportServices();
                    await vesselReportServices.ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No Details Found");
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

        #region Cleanup

        private void CleanupProgess()
        {
            // Unhooks before dropping the reference, so a finished indicator no longer calls back
            // into this view model.
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        /// <summary>
        ///     Cleans this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Removes the messenger and property handlers registered by the runtime constructor,
            // cleans up owned child view models, and drops commands and parameter state so the
            // lazy getters would build fresh ones.
            Messenger.Default.Unregister<bool>(this, "RefreshTabsToken", RefreshInspection);
            PropertyChanged -= StartItemsViewModel_PropertyChanged;
            if (DashboardSideView != null)
            {
                DashboardSideView.Cleanup();
                DashboardSideView = null;
            }
            if (_reports != null)
            {
                _reports.Cleanup();
                _reports = null;
            }
            // Clears any listener on the base class's refresh-complete hook.
            if (OnRefreshComplete != null) OnRefreshComplete = null;

            if (_addInspectionCommand != null) _addInspectionCommand = null;
            if (_advancedSearchCommand != null) _advancedSearchCommand = null;
            if (_inspectionDetailsReportCommand != null) _inspectionDetailsReportCommand = null;
            if (_officeFindingsReportCommand != null) _officeFindingsReportCommand = null;
            _searchParameters = null;
            _startParameters = null;
            _periodFilter = null;
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
