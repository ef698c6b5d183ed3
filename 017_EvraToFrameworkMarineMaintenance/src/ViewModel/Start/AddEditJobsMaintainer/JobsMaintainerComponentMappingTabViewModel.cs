/*
 * Drives the component mapping tab of a maintenance job editor. It builds a list of schedule tasks
 * mapped to the job and, for the selected task, a detail view model whose type is chosen by the
 * job's condition-based monitoring type id (CbtId). Construction registers three messenger
 * handlers and subscribes to the shared job's rounds flag. It then starts a background load that
 * fetches departments, creates the component list and then the detail view, in that order. Lube
 * oil, fuel oil and analysis jobs also load oil sources, analysis companies and task templates in
 * parallel. SetSave writes dirty rows back into the shared job entity, Validate checks every row,
 * and Cleanup undoes the registrations and releases the held view models.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer.CBM;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer.NonCBM;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    public class JobsMaintainerComponentMappingTabViewModel : TabItemViewModel
    {
        #region Public Events

        /// <summary>
        /// Raised through RaiseValuesChanged whenever the component list reports a value change,
        /// and cleared in Cleanup.
        /// </summary>
        public Action ValueChanged;
        /// <summary>
        /// Invoked from OnSelected, and only when the tab becomes selected.
        /// </summary>
        public Action OnIsTabSelectedChanged;

        #endregion Public Events

        #region Private Fields

        private string _jobId;
        /// <summary>
        /// Holds the last interval lookup received with Constant.ComponentMappingTabToken.
        /// SetIntervalData sets it and Cleanup clears it.
        /// </summary>
        private EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup _selectedInterval;
        private bool _isRoundsJobDetailsVisible;
        private BaseViewModel _selectedComponent;
        private JobsMaintainerRequiredComponentListViewModel _componentMappedList;
        /// <summary>
        /// The job detail passed in at construction. Its CbtId picks the detail view model type and
        /// the oil source code, and its IsRoundsJob drives the visibility properties. Cleanup also
        /// cleans it up.
        /// </summary>
        private GenericJobDetailViewModel _sharedObject;
        private List<Lookup> _departmentList;
        private bool _isInViewMode;
        /// <summary>
        /// FillOilSourceList fills this collection in place, so it must already exist.
        /// SetUpFluidAnalysisData creates it when missing.
        /// </summary>
        private SpecialisedObservableCollection<MaintenanceAttributeLookupViewModel> _oilSourceList;
        private List<Lookup> _calendarBasedList;
        private List<Lookup> _counterBasedList;
        private SpecialisedObservableCollection<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> _jobIntervalTypeList;
        private OilGradeTypeLookupControlViewModel _oilGradeTypeLookup;
        private SpecialisedObservableCollection<Lookup> _analyseByCompanyList;
        private List<Lookup> _cbmTaskTemplates;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Set by SetRoundsJobVisibility to true only when a shared job exists and is a rounds job.
        /// </summary>
        public bool IsRoundsJobDetailsVisible
        {
            get { return _isRoundsJobDetailsVisible; }
            set
            {
                Set(() => IsRoundsJobDetailsVisible, ref _isRoundsJobDetailsVisible, value);
            }
        }

        /// <summary>
        /// Computed with no backing field, so UpdateVisibilities must raise its change. True only
        /// when a row is selected and that row's own CbtId is blank, whatever the shared job's
        /// CbtId is.
        /// </summary>
        public bool ShowNonCBMDetails
        {
            get { return _componentMappedList != null && _componentMappedList?.SelectedItem != null && string.IsNullOrWhiteSpace(_componentMappedList.SelectedItem.CbtId); }
        }

        public bool ShowParameters
        {
            get { return IsParametersVisible(); }
        }

        /// <summary>
        /// Example: a selected row with the Analysis CbtId on a non-rounds job makes both
        /// ShowParameters and this property true, while a LubeOil row makes only ShowParameters
        /// true.
        /// </summary>
        public bool ShowParamaterAnalysis
        {
            get { return IsParametersAnalysisVisible(); }
        }

        /// <summary>
        /// False for rounds jobs, and whenever no row is selected or no shared job exists.
        /// </summary>
        public bool IsContentDetailsVisible
        {
            get { return _componentMappedList != null && _componentMappedList?.SelectedItem != null && (_sharedObject != null && !_sharedObject.IsRoundsJob); }
        }

        #region component view model properties

        /// <summary>
        /// The detail view model for the selected row. LoadSelectedComponentsView creates it by
        /// CbtId, OnSelectedComponentChanged updates it in place, and the clear message sets it to
        /// null.
        /// </summary>
        public BaseViewModel SelectedComponent
        {
            get { return _selectedComponent; }
            set
            {
                Set(() => SelectedComponent, ref _selectedComponent, value);
            }
        }

        /// <summary>
        /// Created in InitialiseComponentMappedList, where its selection and value-change callbacks
        /// are wired to this tab.
        /// </summary>
        public JobsMaintainerRequiredComponentListViewModel ComponentMappedList
        {
            get { return _componentMappedList; }
            set
            {
                Set(() => ComponentMappedList, ref _componentMappedList, value);
            }
        }

        public GenericJobDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set
            {
                Set(() => SharedObject, ref _sharedObject, value);
            }
        }

        public List<Lookup> DepartmentList
        {
            get { return _departmentList; }
            set
            {
                Set(() => DepartmentList, ref _departmentList, value);
            }
        }

        /// <summary>
        /// Only a real change, as reported by Set, is pushed to the component list. The list also
        /// takes the current value when it is created.
        /// </summary>
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set
            {
                if (Set(() => IsInViewMode, ref _isInViewMode, value))
                {
                    OnIsInViewModeChanged();
                }
            }
        }

        public SpecialisedObservableCollection<MaintenanceAttributeLookupViewModel> OilSourceList
        {
            get { return _oilSourceList; }
            set
            {
                Set(() => OilSourceList, ref _oilSourceList, value);
            }
        }

        public List<Lookup> CalendarBasedList
        {
            get { return _calendarBasedList; }
            set
            {
                Set(() => CalendarBasedList, ref _calendarBasedList, value);
            }
        }

        public List<Lookup> CounterBasedList
        {
            get { return _counterBasedList; }
            set
            {
                Set(() => CounterBasedList, ref _counterBasedList, value);
            }
        }

        public SpecialisedObservableCollection<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> JobIntervalTypeList
        {
            get { return _jobIntervalTypeList; }
            set
            {
                Set(() => JobIntervalTypeList, ref _jobIntervalTypeList, value);
            }
        }

        /// <summary>
        /// Rebuilt on every SetUpFluidAnalysisData call.
        /// </summary>
        public OilGradeTypeLookupControlViewModel OilGradeTypeLookup
        {
            get { return _oilGradeTypeLookup; }
            set
            {
                Set(() => OilGradeTypeLookup, ref _oilGradeTypeLookup, value);
            }
        }

        /// <summary>
        /// FillAnalyseByCompanyList replaces this collection rather than filling it, so bindings
        /// see a property change.
        /// </summary>
        public SpecialisedObservableCollection<Lookup> AnalyseByCompanyList
        {
            get { return _analyseByCompanyList; }
            set
            {
                Set(() => AnalyseByCompanyList, ref _analyseByCompanyList, value);
            }
        }

        //NOTE: this is not in the cbm views because those views are processed for inheritance, while this dropdown only exists in this view
        public List<Lookup> CbmTaskTemplates
        {
            get { return _cbmTaskTemplates; }
            set
            {
                Set(() => CbmTaskTemplates, ref _cbmTaskTemplates, value);
            }
        }

        #endregion component view model properties

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// Messenger handlers are registered before anything loads. The rounds flag is subscribed
        /// before OnInitialised so later changes to the shared job's IsRoundsJob refresh the
        /// visibilities. A null shared object skips the subscription.
        /// </summary>
        public JobsMaintainerComponentMappingTabViewModel(INavigationContext navigationContext, GenericJobDetailViewModel sharedObject) : base(navigationContext, "COMPONENT MAPPING", true, false)
        {
            RegisterMessengers();
            _sharedObject = sharedObject;
            if (_sharedObject != null)
            {
                _sharedObject.IsRoundsJobChanged += SetRoundsJobVisibility;
            }
            OnInitialised();
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Handler for the shared job's IsRoundsJobChanged, and also run once during
        /// initialisation.
        /// </summary>
        public void SetRoundsJobVisibility()
        {
            IsRoundsJobDetailsVisible = _sharedObject != null && _sharedObject.IsRoundsJob;
            UpdateVisibilities();
        }

        /// <summary>
        /// The four properties raised here have no backing fields, so their bindings update only
        /// through this method. Call it after any change of selection, shared job or detail view.
        /// </summary>
        private void UpdateVisibilities()
        {
            RaisePropertyChanged(() => IsContentDetailsVisible);
            RaisePropertyChanged(() => ShowNonCBMDetails);
            RaisePropertyChanged(() => ShowParameters);
            RaisePropertyChanged(() => ShowParamaterAnalysis);
        }

        /// <summary>
        /// Builds a fresh grade type lookup limited to three grade specifications and makes sure
        /// both collections exist so the fill methods can use them. It then awaits the three
        /// fetches.
        /// </summary>
        public async Task SetUpFluidAnalysisData()
        {
            List<OillGradeTypeSpecification> oilGradeTypes = new List<OillGradeTypeSpecification>() { OillGradeTypeSpecification.CPL203, OillGradeTypeSpecification.CPL225, OillGradeTypeSpecification.CompactEngine };
            OilGradeTypeLookup = new OilGradeTypeLookupControlViewModel(NavigationContext, oilGradeTypes, null);
            if (AnalyseByCompanyList == null)
            {
                AnalyseByCompanyList = new SpecialisedObservableCollection<Lookup>(NavigationContext);
            }
            if (OilSourceList == null)
            {
                OilSourceList = new SpecialisedObservableCollection<MaintenanceAttributeLookupViewModel>(NavigationContext);
            }
            await GetFluidAnalysisDropdowns();
        }

        private async Task GetFluidAnalysisDropdowns()
        {
            // The three fetches below share this one token. GetDepartmentDropdown obtains its
            // token the same way.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // Each fetch catches its own OperationCanceledException, so a cancellation lets
            // WhenAll finish without throwing.
            await Task.WhenAll(
                    GetFuelOilSourceList(token),
                    GetAnalyseByCompanyList(token),
                    GetParameterTaskTemplates(token)
                    );
        }

        /// <summary>
        /// A cancelled fetch returns null, which flows into FillOilSourceList and leaves the list
        /// empty.
        /// </summary>
        private async Task GetFuelOilSourceList(CancellationToken token)
        {
            List<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> oilSourceList = await GetOilSourceListEntity(token);
            FillOilSourceList(oilSourceList);
        }

        /// <summary>
        /// Clears before filling, so a null or empty result leaves the list empty.
        /// </summary>
        private void FillOilSourceList(List<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> oilSourceList)
        {
            OilSourceList.Clear();

            if (oilSourceList != null && oilSourceList.Any())
            {
                OilSourceList.AddRange(oilSourceList.Select(x => new MaintenanceAttributeLookupViewModel(x, NavigationContext)).ToList());
            }
        }

        /// <summary>
        /// FuelOil jobs get FuelOilSource. Every other case, including lube oil jobs, analysis jobs
        /// and a null shared object, gets LubeOilSource.
        /// </summary>
        private MaintenanceAttributeLookupCode GetMaintenanceAttributeType()
        {
            return _sharedObject != null && _sharedObject.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.FuelOil)
                ? MaintenanceAttributeLookupCode.FuelOilSource
                : MaintenanceAttributeLookupCode.LubeOilSource;
        }

        private async Task GetAnalyseByCompanyList(CancellationToken token)
        {
            List<Lookup> companyList = await GetEntityOfAnaliseByCompanyList(token);
            FillAnalyseByCompanyList(companyList);
        }

        /// <summary>
        /// A null list, as returned on cancellation, becomes an empty collection.
        /// </summary>
        private void FillAnalyseByCompanyList(List<Lookup> companyList)
        {
            if (companyList != null)
            {
                AnalyseByCompanyList = new SpecialisedObservableCollection<Lookup>(NavigationContext, companyList);
            }
            else
            {
                AnalyseByCompanyList = new SpecialisedObservableCollection<Lookup>(NavigationContext);
            }
        }

        /// <summary>
        /// AddIsBusy and RemoveIsBusy are paired through finally, so the busy state is restored on
        /// success, cancellation or any other exception. Returns null when cancelled.
        /// </summary>
        private async Task<List<Lookup>> GetEntityOfAnaliseByCompanyList(CancellationToken token)
        {
            List<Lookup> companyList = null;
            AddIsBusy();
            try
            {
                companyList = await VMService.DataService.VesselServiceCoreAPI.GetFluidAnalysisCompanies(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return companyList;
        }

        /// <summary>
        /// Fetches templates only for a job with a non-blank CbtId. Otherwise, and on cancellation,
        /// CbmTaskTemplates keeps its previous value. Unlike the other fetches, it does not touch
        /// the busy state.
        /// </summary>
        public async Task GetParameterTaskTemplates(CancellationToken token)
        {
            try
            {
                if (SharedObject != null
                    && !string.IsNullOrWhiteSpace(SharedObject.CbtId))
                {
                    CbmTaskTemplates = await VMService.DataService.VesselServiceCoreAPI.GetCBMTaskTemplate(SharedObject.CbtId, token);
                }
            }
            catch(OperationCanceledException) { }
        }

        /// <summary>
        /// Requests the single attribute code chosen by GetMaintenanceAttributeType and returns
        /// null when cancelled. Busy state is handled as in GetEntityOfAnaliseByCompanyList.
        /// </summary>
        private async Task<List<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup>> GetOilSourceListEntity(CancellationToken token)
        {
            List<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup> oilSourceList = null;
            AddIsBusy();
            try
            {
                oilSourceList = await VMService.DataService.VesselServiceCoreAPI.GetMaintenanceAttributes(new List<MaintenanceAttributeLookupCode>() { GetMaintenanceAttributeType() }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return oilSourceList;
        }

        /// <summary>
        /// The message types and tokens here must match UnregisterMessengers exactly, because
        /// MvvmLight removes only a registration with the same type and token.
        /// </summary>
        private void RegisterMessengers()
        {
            Messenger.Default.Register<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup>(this, Constant.ComponentMappingTabToken, SetIntervalData);
            Messenger.Default.Register<bool>(this, "ClearComponentTabViewToken", ClearComponentView);
            Messenger.Default.Register<bool>(this, "RefreshComponentTabViewToken", RefreshComponentView);
        }

        /// <summary>
        /// The load is started without awaiting, so the constructor returns before departments, the
        /// component list or the detail view exist.
        /// </summary>
        private void OnInitialised()
        {
            SetRoundsJobVisibility();
            _ = InitialiseViews();
        }

        /// <summary>
        /// Order matters: DepartmentList must be loaded before LoadSelectedComponentsView copies it
        /// into the new detail view model. ComponentMappedList must also exist before that view
        /// asks it for the selected row.
        /// </summary>
        private async Task InitialiseViews()
        {
            await GetDepartmentDropdown();
            InitialiseComponentMappedList();
            LoadSelectedComponentsView();
        }

        /// <summary>
        /// Busy state is held for the whole department fetch, and cancellation is swallowed both
        /// here and in GetDepartments.
        /// </summary>
        private async Task GetDepartmentDropdown()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                await GetDepartments(cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The list receives the values CalendarBasedList, CounterBasedList and JobIntervalTypeList
        /// hold at creation. Later assignments to those properties are not passed on to it.
        /// </summary>
        private void InitialiseComponentMappedList()
        {
            ComponentMappedList = new JobsMaintainerRequiredComponentListViewModel(NavigationContext, SharedObject)
            {
                SelecedItemChanged = OnSelectedComponentChanged,
                OnValueChanged = RaiseValuesChanged,
                IsInViewMode = IsInViewMode,
                CalendarBasedList = _calendarBasedList,
                CounterBasedList = _counterBasedList,
                JobIntervalTypeList = _jobIntervalTypeList
            };
            _componentMappedList.OnComponentListAdded();

            _componentMappedList.SetViewModeForScheduleTasks();

            // IsComponentMapped becomes true only when at least one row is not deleted.
            // LoadSelectedComponentsView checks it next.
            SharedObject.IsComponentMapped = ComponentMappedList != null && ComponentMappedList.Any(component => !component.IsDeleted);
        }

        /// <summary>
        /// Rebuilds the detail view model from scratch for the job's CbtId. A blank id gives the
        /// non-condition-based view, and LubeOil, FuelOil, Thermographic and Vibration each get
        /// their own type. An Analysis id or any other unmatched id leaves SelectedComponent as it
        /// was. Each new view receives the shared lookups and the selected row, which is null when
        /// no row is selected or every row is deleted.
        /// </summary>
        private void LoadSelectedComponentsView()
        {
            if (SharedObject != null
                && SharedObject.IsComponentMapped)
            {
                if (string.IsNullOrWhiteSpace(SharedObject.CbtId))
                {
                    SelectedComponent = new NonConditionBasedJobsMaintainerViewModel(NavigationContext, true, GetSelectedComponent())
                    {
                        DepartmentList = DepartmentList,
                        JobIntervalTypeList = JobIntervalTypeList,
                        CalendarBasedList = CalendarBasedList,
                        CounterBasedList = CounterBasedList
                    };
                    ((NonConditionBasedJobsMaintainerViewModel)SelectedComponent).SetIntervalDetails();
                }
                else if (SharedObject.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.LubeOil))
                {
                    SelectedComponent = new LubeOilJobsMaintainerViewModel(NavigationContext, GetSelectedComponent())
                    {
                        DepartmentList = DepartmentList,
                        JobIntervalTypeList = JobIntervalTypeList,
                        CalendarBasedList = CalendarBasedList,
                        CounterBasedList = CounterBasedList
                    };
                    ((LubeOilJobsMaintainerViewModel)SelectedComponent).SetIntervalDetails();
                }
                else if (SharedObject.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.FuelOil))
                {
                    SelectedComponent = new FuelOilJobsMaintainerViewModel(NavigationContext, GetSelectedComponent())
                    {
                        DepartmentList = DepartmentList,
                        JobIntervalTypeList = JobIntervalTypeList,
                        CalendarBasedList = CalendarBasedList,
                        CounterBasedList = CounterBasedList
                    };
                    ((FuelOilJobsMaintainerViewModel)SelectedComponent).SetIntervalDetails();
                }
                else if (SharedObject.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.Thermographic))
                {
                    SelectedComponent = new ThermographicJobsMaintainerViewModel(NavigationContext, GetSelectedComponent(), SharedObject.CbtId)
                    {
                        DepartmentList = DepartmentList,
                        JobIntervalTypeList = JobIntervalTypeList,
                        CalendarBasedList = CalendarBasedList,
                        CounterBasedList = CounterBasedList
                    };
                    ((ThermographicJobsMaintainerViewModel)SelectedComponent).SetIntervalDetails();
                }
                else if (SharedObject.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.Vibration))
                {
                    SelectedComponent = new VibrationJobsMaintainerViewModel(NavigationContext, GetSelectedComponent(), SharedObject.CbtId)
                    {
                        DepartmentList = DepartmentList,
                        JobIntervalTypeList = JobIntervalTypeList,
                        CalendarBasedList = CalendarBasedList,
                        CounterBasedList = CounterBasedList
                    };
                    ((VibrationJobsMaintainerViewModel)SelectedComponent).SetIntervalDetails();
                }

                // LubeOil, FuelOil and Analysis jobs need the fluid lookups, which load in the
                // background without being awaited.
                if (SharedObject.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.LubeOil) || SharedObject.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.FuelOil)
                    || (SharedObject.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.Analysis)))
                {
                    _ = SetUpFluidAnalysisData();
                }
            }
            // Runs even when no component is mapped, so the visibility bindings stay current.
            UpdateVisibilities();
        }

        /// <summary>
        /// Parameters are shown only for LubeOil, FuelOil and Analysis rows on non-rounds jobs.
        /// </summary>
        private bool IsParametersVisible()
        {
            return _componentMappedList != null && _componentMappedList?.SelectedItem != null &&
                _sharedObject != null && !_sharedObject.IsRoundsJob &&
                (_componentMappedList.SelectedItem.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.LubeOil) ||
                _componentMappedList.SelectedItem.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.FuelOil)
                || _componentMappedList.SelectedItem.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.Analysis)
                );
        }

        private bool IsParametersAnalysisVisible()
        {
            return _componentMappedList != null && _componentMappedList?.SelectedItem != null &&
                _sharedObject != null && !_sharedObject.IsRoundsJob &&
                _componentMappedList.SelectedItem.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.Analysis)
                ;
        }

        /// <summary>
        /// Handler for the refresh message. A true payload rebuilds the detail view and may restart
        /// the fluid analysis loads.
        /// </summary>
        private void RefreshComponentView(bool shouldRefresh)
        {
            if (shouldRefresh)
            {
                LoadSelectedComponentsView();
            }
        }

        /// <summary>
        /// Returns null when the list is missing, holds only deleted rows, or has no selection.
        /// </summary>
        private GenericScheduleTaskViewModel GetSelectedComponent()
        {
            return ComponentMappedList != null && ComponentMappedList.Any(component => !component.IsDeleted) && ComponentMappedList.SelectedItem != null ? ComponentMappedList.SelectedItem : null;
        }

        private void RaiseValuesChanged()
        {
            if (ValueChanged != null)
            {
                ValueChanged();
            }
        }

        /// <summary>
        /// The list's own flag seeds the result, and every row's IsDirty is still read afterwards.
        /// So a clean list with one dirty row yields true, and a null list yields false.
        /// </summary>
        public bool CheckForDirtyScheduleTasks()
        {
            bool isDirty = ComponentMappedList != null && ComponentMappedList.IsDirty;
            if (ComponentMappedList != null && ComponentMappedList.Any())
            {
                foreach (GenericScheduleTaskViewModel item in ComponentMappedList)
                {
                    isDirty = item.IsDirty || isDirty;
                }
            }
            return isDirty;
        }

        /// <summary>
        /// Called by the component list when its selection changes. Instead of rebuilding, it
        /// points the existing detail view at the new row, but only when that view's type matches
        /// the job's CbtId. A mismatched or null view is left untouched. Lube and fuel oil views
        /// refresh through SetExtraInfo, while thermographic and vibration views run Refresh before
        /// SetIntervalDetails.
        /// </summary>
        private void OnSelectedComponentChanged()
        {
            if (SelectedComponent != null)
            {
                if (string.IsNullOrWhiteSpace(SharedObject.CbtId))
                {
                    if (SelectedComponent is NonConditionBasedJobsMaintainerViewModel nonCbmSelectedComponent)
                    {
                        nonCbmSelectedComponent.SelectedScheduleTask = GetSelectedComponent();
                        nonCbmSelectedComponent.SetIntervalDetails();
                    }
                }
                else if (SharedObject.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.LubeOil))
                {
                    if (SelectedComponent is LubeOilJobsMaintainerViewModel lubeOilSelectedComponent)
                    {
                        lubeOilSelectedComponent.SelectedScheduleTask = GetSelectedComponent();
                        lubeOilSelectedComponent.SetExtraInfo();
                    }
                }
                else if (SharedObject.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.FuelOil))
                {
                    if (SelectedComponent is FuelOilJobsMaintainerViewModel fuelOilSelectedComponent)
                    {
                        fuelOilSelectedComponent.SelectedScheduleTask = GetSelectedComponent();
                        fuelOilSelectedComponent.SetExtraInfo();
                    }
                }
                else if (SharedObject.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.Thermographic))
                {
                    if (SelectedComponent is ThermographicJobsMaintainerViewModel thermoSelectedComponent)
                    {
                        thermoSelectedComponent.SelectedScheduleTask = GetSelectedComponent();
                        thermoSelectedComponent.Refresh();
                        thermoSelectedComponent.SetIntervalDetails();
                    }
                }
                else if (SharedObject.CbtId == EnumsHelper.GetKeyValue(ConditionBasedMonitoringParameters.Vibration))
                {
                    if (SelectedComponent is VibrationJobsMaintainerViewModel vibSelectedComponent)
                    {
                        vibSelectedComponent.SelectedScheduleTask = GetSelectedComponent();
                        vibSelectedComponent.Refresh();
                        vibSelectedComponent.SetIntervalDetails();
                    }
                }
            }
            UpdateVisibilities();
        }

        private void OnIsInViewModeChanged()
        {
            if (_componentMappedList != null) _componentMappedList.IsInViewMode = IsInViewMode;
        }

        /// <summary>
        /// Requests marine departments only. DepartmentList is replaced with a copy only when the
        /// result is non-empty, so a cancelled or empty fetch keeps the previous list.
        /// </summary>
        private async Task GetDepartments(CancellationToken cancelToken)
        {
            List<Lookup> departments = null;

            DepartmentFilter deptFilter = new DepartmentFilter()
            {
                IsUsedInMarine = true
            };

            try
            {
                departments = await VMService.DataService.SSSharedAPI.GetDepartmentList(deptFilter, true, cancelToken);
            }
            catch (OperationCanceledException) { }

            if (departments != null && departments.Any())
            {
                DepartmentList = new List<Lookup>(departments);
            }
        }

        private void SetIntervalData(EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup selectedInterval)
        {
            _selectedInterval = selectedInterval;
        }

        /// <summary>
        /// Handler for the clear message. A true payload drops the reference to the detail view.
        /// </summary>
        private void ClearComponentView(bool shouldClear)
        {
            if (shouldClear)
            {
                SelectedComponent = null;
            }
        }

        /// <summary>
        /// Writes the mapping into the shared job entity in two passes. First, each dirty row is
        /// saved through its own SetSave, and dirty rows with a blank PstId have their entity
        /// appended. Then the entity's ScheduleTask list is narrowed to the tasks that need
        /// sending, or set to null when none do.
        /// </summary>
        public void SetSave()
        {
            if (SharedObject != null
                && SharedObject.Entity != null)
            {
                // Created so the append below has a list to add to.
                if (SharedObject.Entity.ScheduleTask == null)
                {
                    SharedObject.Entity.ScheduleTask = new List<GenericScheduleTask>();
                }
                if (ComponentMappedList != null
                    && ComponentMappedList.Any(x => x.IsDirty))
                {
                    IEnumerable<GenericScheduleTaskViewModel> changedScheduleTasks = ComponentMappedList.Where(x => x.IsDirty);

                    foreach (GenericScheduleTaskViewModel scheduleTaskViewModel in changedScheduleTasks)
                    {
                        if (string.IsNullOrWhiteSpace(scheduleTaskViewModel.PstId))
                        {
                            SharedObject.Entity.ScheduleTask.Add(scheduleTaskViewModel.Entity);
                        }
                        scheduleTaskViewModel.SetSave();
                    }
                }
            }
            // Without a shared entity there is nothing to narrow. The ids below are read after the
            // row SetSave calls above.
            if (SharedObject == null || SharedObject.Entity == null)
            {
                return;
            }
            // A null ComponentMappedList yields no ids. Ids are taken from rows
            // that are dirty, deleted or not yet saved. A new row with a blank PstId contributes a
            // blank id.
            List<string> scheduleTaskIds = ComponentMappedList?.Where(x => x.IsDirty || x.IsDeleted || string.IsNullOrWhiteSpace(x.PstId)).Select(x => x.PstId).ToList() ?? new List<string>();

            // Example: with ids 2 and blank, an entity list of tasks 1, 2 and a new blank one
            // becomes task 2 and the blank one, plus task 1 only if it is marked deleted. With no
            // ids, only deleted tasks remain, and if there are none of those the list becomes
            // null.
            if (SharedObject.Entity.ScheduleTask != null
                && SharedObject.Entity.ScheduleTask.Any() && scheduleTaskIds != null)
            {
                if (scheduleTaskIds.Any())
                {
                    SharedObject.Entity.ScheduleTask = SharedObject.Entity.ScheduleTask.Where(x => scheduleTaskIds.Contains(x.PstId) || x.IsDeleted || string.IsNullOrWhiteSpace(x.PstId)).ToList();
                }
                else if (SharedObject.Entity.ScheduleTask.Any(x => x.IsDeleted))
                {
                    SharedObject.Entity.ScheduleTask = SharedObject.Entity.ScheduleTask.Where(x => x.IsDeleted).ToList();
                }
                else
                {
                    SharedObject.Entity.ScheduleTask = null;
                }
            }
            else
            {
                SharedObject.Entity.ScheduleTask = null;
            }
        }

        #region Tab

        /// <summary>
        /// Listeners are told before base.OnSelected runs, and only when the tab has become
        /// selected.
        /// </summary>
        protected override void OnSelected()
        {
            if (IsSelected)
            {
                if (OnIsTabSelectedChanged != null)
                {
                    OnIsTabSelectedChanged();
                }
            }
            base.OnSelected();
        }

        #endregion Tab

        #endregion Public Methods

        #region Validation

        /// <summary>
        /// Validates every mapped schedule task.
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            bool isValid = true;

            if (ComponentMappedList != null &&
                ComponentMappedList.Any())
            {
                ComponentMappedList.ToList().ForEach(scheduleTask =>
                {
                    // Validate is called first, so every row runs its validation even after an
                    // earlier row fails. A null or empty list counts as valid.
                    isValid = scheduleTask.Validate() && isValid;
                });
            }
            return isValid;
        }

        #endregion Validation

        #region Cleanup

        /// <summary>
        /// Unregisters messages first so no handler runs during teardown, and detaches from
        /// IsRoundsJobChanged before the shared job is cleaned up. This tab calls Cleanup on the
        /// shared job it was given, not only on objects it created. Clearing the two callbacks
        /// drops the references to their listeners.
        /// </summary>
        public override void Cleanup()
        {
            UnregisterMessengers();

            if (_selectedComponent != null)
            {
                _selectedComponent.Cleanup();
                _selectedComponent = null;
            }
            if (_componentMappedList != null)
            {
                _componentMappedList.Cleanup();
                _componentMappedList = null;
            }
            if (_selectedInterval != null)
            {
                _selectedInterval = null;
            }
            if (DepartmentList != null)
            {
                DepartmentList.Clear();
                DepartmentList = null;
            }
            if (_sharedObject != null)
            {
                _sharedObject.IsRoundsJobChanged -= SetRoundsJobVisibility;
                _sharedObject.Cleanup();
                _sharedObject = null;
            }
            ValueChanged = null;
            OnIsTabSelectedChanged = null;
            base.Cleanup();
        }

        /// <summary>
        /// Mirrors RegisterMessengers and is called from Cleanup.
        /// </summary>
        private void UnregisterMessengers()
        {
            Messenger.Default.Unregister<EvraTo.Contracts.Custom.PlannedMaintenance.MaintenanceAttributeLookup>(this, Constant.ComponentMappingTabToken, SetIntervalData);
            Messenger.Default.Unregister<bool>(this, "ClearComponentTabViewToken", ClearComponentView);
            Messenger.Default.Unregister<bool>(this, "RefreshComponentTabViewToken", RefreshComponentView);
        }

        #endregion Cleanup
    }
}
