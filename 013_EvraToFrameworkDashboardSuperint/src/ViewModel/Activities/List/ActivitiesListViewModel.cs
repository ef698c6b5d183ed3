using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.DataServices.Shared.Enumerations;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;
using EvraTo.Contracts.Enums.Activities;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Dialog;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Enumerations;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Events;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.Model;
using System.Windows.Input;
using EvraTo.Contracts.Custom.Activities;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Enums.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.ModuleNavigation.Inspection;
using EvraTo.Framework.Dashboard.Superintendent.Shared.Events;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.CrewRiskAssessment;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Overview;
using InspectionsDueSummary = EvraTo.Contracts.Custom.Inspections.InspectionsDueSummary;
using DefectWorkBasketResponse = EvraTo.Contracts.Custom.DefectManager.DefectWorkBasketResponse;
using DefectPendingApproval = EvraTo.Framework.Common.Model.Dashboards.Superintendent.PendingApprovalDefectsSummary;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Activities.List
{
    internal partial class ActivitiesListViewModel : BaseViewModel, INavigationAware
    {
        #region Fields

        /// <summary>
        /// Count rows received as the "Data" navigation parameter. UpdateFilterCounts reads one
        /// column from the row whose Title equals a filter's Text. The field is null until the
        /// first navigation and again after Cleanup.
        /// </summary>
        private IList<OverviewActivityViewModel> _activitiesCount;
        private readonly IEventAggregator _eventAggregator;
        private readonly ActivitiesHelper _activitiesHelper;
        private readonly Dictionary<ActivityType, Type> _activityTypeMap;
        /// <summary>
        /// Holds one FilterItemViewModel per ActivityType, thirteen entries, built once in the
        /// constructor. The lists returned by the Get*Filters methods hold these same instances, so
        /// a count or selection state set on an entry shows in every category list that includes
        /// it.
        /// </summary>
        private readonly Dictionary<ActivityType, FilterItemViewModel> _allFilters;
        private List<VesselActivity> _overdueActivities;
        private List<VesselActivity> _rescheduledActivities;
        private List<VesselActivity> _forApprovalActivities;
        /// <summary>
        /// Rows loaded by FilterData for the selected filter. The field is set to null before each
        /// load and stays null when the filter has no loader for the current category.
        /// </summary>
        private IEnumerable<object> _selectedActivities;
        /// <summary>
        /// The category currently shown. The Load*Filters methods set it, and OnNavigatedFrom and
        /// Cleanup reset it to null. UpdateFilterCounts, FilterData and SelectActivity switch on
        /// it, and while it is null none of their cases run.
        /// </summary>
        private ActivityCategoryType? _currentContentType;
        /// <summary>
        /// Vessel id passed to every loader. It is set from the "SelectedVessel" navigation
        /// parameter and by the vessel-change event handler.
        /// </summary>
        private string _selectedId;
        private QueryParameterType _paramterType;
        private List<FilterItemViewModel> _filterItems;
        private FilterItemViewModel _selectedFilterItem;
        /// <summary>
        /// These three flags and _typeId come from the navigation parameters. FilterData forwards
        /// them unchanged, together with _selectedId, to whichever loader it calls.
        /// </summary>
        private bool _isEnteringMgmt;
        private bool _isLeftMgmt;
        private bool _isLeavingMgmt;
        private int _typeId;
        /// <summary>
        /// The row the user picked. Each Navigate method casts it with as to the one row type it
        /// expects.
        /// </summary>
        private object _selectedActivity;

        #endregion Fields

        #region CTor

        /// <summary>
        /// Subscribes to vessel changes, creates the filter command and builds _allFilters.
        /// _allFilters must exist before the first OnNavigatedTo, because loading a category
        /// indexes it by ActivityType.
        /// </summary>
        public ActivitiesListViewModel(IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;
            // Called with this view model's name before Subscribe. AddEventAggregatorDetails below
            // records the new token under the same name, so the two calls pair up.
            _eventAggregator.GetEvent<VesselSelectionChangedEvent>().ClearAllSubscriptions("ActivitiesListViewModel");
            // The handler reloads only when the published vessel id differs from _selectedId.
            var subsToken = _eventAggregator.GetEvent<VesselSelectionChangedEvent>().Subscribe(VesselSelectionChangedHandler);
            AddEventAggregatorDetails("VesselSelectionChangedEvent", "ActivitiesListViewModel", subsToken);
            _activitiesHelper = new ActivitiesHelper();
            InitializeCommands();
            _activityTypeMap = CreateActivityTypeMap();
            // CreateAllFilters captures the dashboard service's methods and this instance's
            // Navigate methods as delegates. Opening a row from any filter therefore calls back
            // into this view model.
            _allFilters = CreateAllFilters();
        }

        #endregion
        #region Properties

        /// <summary>
        /// Bound to each filter item. It runs SelectFilterExecute, which selects the filter, loads
        /// its rows and publishes the choice.
        /// </summary>
        public ICommand SelectFilterCommand { get; private set; }

        /// <summary>
        /// Holds whatever sequence the current loader returns. The element type differs per filter
        /// and category, which is why the property is IEnumerable&lt;object&gt; and the Navigate
        /// methods cast the picked row.
        /// </summary>
        public IEnumerable<object> SelectedActivities
        {
            get { return _selectedActivities; }
            set { Set(ref _selectedActivities, value, "SelectedActivities"); }
        }

        public object SelectedActivity
        {
            get { return _selectedActivity; }
            set { Set(ref _selectedActivity, value); }
        }

        /// <summary>
        /// The filters offered for the current category. The Load*Filters methods replace the whole
        /// list; SelectFilter, FilterData and PublishEnabledFiltersChanged read it.
        /// </summary>
        public List<FilterItemViewModel> FilterItems
        {
            get { return _filterItems; }
            set { Set(ref _filterItems, value, "FilterItems"); }
        }

        /// <summary>
        /// The filter whose rows are shown. While it is null, FilterData falls back to the first
        /// entry of FilterItems.
        /// </summary>
        public FilterItemViewModel SelectedFilterItem
        {
            get { return _selectedFilterItem; }
            set { Set(ref _selectedFilterItem, value, "SelectedFilterItem"); }
        }

        #endregion Properties

        #region Comands

        RelayCommand _selectActivityCommand;
        /// <summary>
        /// Created on first access. CanSelectActivity always returns true, so the command stays
        /// enabled; SelectActivity itself does nothing when no row or no filter is selected.
        /// </summary>
        public RelayCommand SelectActivityCommand { get { return _selectActivityCommand ?? (_selectActivityCommand = new RelayCommand(() => { SelectActivity(); }, CanSelectActivity)); } }

        #endregion Comands

        #region Private Members

        /// <summary>
        /// Runs on a user click. Both publish and filter are true, so the rows load at once and the
        /// choice is published.
        /// </summary>
        private void SelectFilterExecute(FilterItemViewModel viewModel)
        {
            SelectFilter(viewModel, true, true);
        }

        /// <summary>
        /// A repeat of the current vessel id is ignored, so a vessel published twice causes only
        /// one reload.
        /// </summary>
        private void VesselSelectionChangedHandler(string vesselId)
        {
            if (_selectedId != vesselId)
            {
                _selectedId = vesselId;
                Refresh();
            }
        }

        private void InitializeCommands()
        {
            SelectFilterCommand = new RelayCommand<FilterItemViewModel>(SelectFilterExecute);
        }

        /// <summary>
        /// Recomputes the counts and reloads the rows for the current category and selected filter.
        /// </summary>
        private async Task Refresh()
        {
            ClearIsBusy();
            AddIsBusy();
            UpdateFilterCounts();
            // FilterData is not awaited, so it runs up to its first await and control then returns
            // here. The RemoveIsBusy below follows at once; FilterData's own
            // AddIsBusy/RemoveIsBusy pair is what spans the service call.
            FilterData();
            RemoveIsBusy();
        }

        /// <summary>
        /// Resets every filter count to zero, then copies one column of the count rows into the
        /// filters: Overdue, Rescheduled, ForApproval, NeverDone or Due, chosen by
        /// _currentContentType. A row is matched by its Title, which must equal the Text given to
        /// the filter in CreateAllFilters. A title with no row leaves that count at zero, and a
        /// null column value also gives zero through GetValueOrDefault. Example: in the Overdue
        /// category, a row titled "VIR" whose Overdue is 4 sets the VirInspection filter's count to
        /// 4.
        /// </summary>
        private void UpdateFilterCounts()
        {

            // Zeroing first keeps counts from an earlier category or vessel off filters that the
            // current category does not set.
            foreach (var filterItem in _allFilters)
            {
                filterItem.Value.Count = 0;
            }

            IEnumerable<VesselActivity> list = null;

            // When no count rows were passed in, fil is null and every count stays zero. The same
            // happens when _currentContentType is null, because no case matches.
            IList<OverviewActivityViewModel> fil = _activitiesCount;

            switch (_currentContentType)
            {

                // Counts are written for every filter named here, including ones the list from
                // GetOverdueFilters does not offer, because the counts live on the shared
                // _allFilters entries.
                case ActivityCategoryType.Overdue:
                    {

                        if (fil != null)
                        {
                            // The Any check guarantees that FirstOrDefault finds a row on the same
                            // title, so the member read cannot hit null. When two rows share a
                            // title, the first one wins.
                            if (fil.Any(x => x.Title == "Maintenance")) _allFilters[ActivityType.Maintenance].Count = fil.FirstOrDefault(x => x.Title == "Maintenance").Overdue.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Critical Maint.")) _allFilters[ActivityType.CriticalMaintenance].Count = fil.FirstOrDefault(x => x.Title == "Critical Maint.").Overdue.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Insp./Audit")) _allFilters[ActivityType.Inspection].Count = fil.FirstOrDefault(x => x.Title == "Insp./Audit").Overdue.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "VIR")) _allFilters[ActivityType.VirInspection].Count = fil.FirstOrDefault(x => x.Title == "VIR").Overdue.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Annual Insp.")) _allFilters[ActivityType.AnnualInspection].Count = fil.FirstOrDefault(x => x.Title == "Annual Insp.").Overdue.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Insp. Finding")) _allFilters[ActivityType.InspectionFinding].Count = fil.FirstOrDefault(x => x.Title == "Insp. Finding").Overdue.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Certificates")) _allFilters[ActivityType.Certified].Count = fil.FirstOrDefault(x => x.Title == "Certificates").Overdue.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "PMS Managed Certificates")) _allFilters[ActivityType.PmsManagedCertificates].Count = fil.FirstOrDefault(x => x.Title == "PMS Managed Certificates").Overdue.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Cyber Security")) _allFilters[ActivityType.CyberAudit].Count = fil.FirstOrDefault(x => x.Title == "Cyber Security").Overdue.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Engineering Audit")) _allFilters[ActivityType.LiveEngineeringAudit].Count = fil.FirstOrDefault(x => x.Title == "Engineering Audit").Overdue.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Coc")) _allFilters[ActivityType.CocInspection].Count = fil.FirstOrDefault(x => x.Title == "Coc").Overdue.GetValueOrDefault();
                        }
                        break;
                    }

                // Only the two maintenance filters get rescheduled counts.
                case ActivityCategoryType.Rescheduled:
                    {

                        if (fil != null)
                        {
                            if (fil.Any(x => x.Title == "Maintenance")) _allFilters[ActivityType.Maintenance].Count = fil.FirstOrDefault(x => x.Title == "Maintenance").Rescheduled.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Critical Maint.")) _allFilters[ActivityType.CriticalMaintenance].Count = fil.FirstOrDefault(x => x.Title == "Critical Maint.").Rescheduled.GetValueOrDefault();
                        }
                        break;
                    }

                // JSA and TORVALIX counts are set only in this category, matching those two
                // filters, whose only loader is RefreshForApproval.
                case ActivityCategoryType.PendingApproval:
                    {
                        if (fil != null)
                        {
                            if (fil.Any(x => x.Title == "Maintenance")) _allFilters[ActivityType.Maintenance].Count = fil.FirstOrDefault(x => x.Title == "Maintenance").ForApproval.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Critical Maint.")) _allFilters[ActivityType.CriticalMaintenance].Count = fil.FirstOrDefault(x => x.Title == "Critical Maint.").ForApproval.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Insp./Audit")) _allFilters[ActivityType.Inspection].Count = fil.FirstOrDefault(x => x.Title == "Insp./Audit").ForApproval.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "VIR")) _allFilters[ActivityType.VirInspection].Count = fil.FirstOrDefault(x => x.Title == "VIR").ForApproval.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Annual Insp.")) _allFilters[ActivityType.AnnualInspection].Count = fil.FirstOrDefault(x => x.Title == "Annual Insp.").ForApproval.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "JSA")) _allFilters[ActivityType.JobSafety].Count = fil.FirstOrDefault(x => x.Title == "JSA").ForApproval.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "TORVALIX")) _allFilters[ActivityType.OfficeSafety].Count = fil.FirstOrDefault(x => x.Title == "TORVALIX").ForApproval.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Cyber Security")) _allFilters[ActivityType.CyberAudit].Count = fil.FirstOrDefault(x => x.Title == "Cyber Security").ForApproval.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Engineering Audit")) _allFilters[ActivityType.LiveEngineeringAudit].Count = fil.FirstOrDefault(x => x.Title == "Engineering Audit").ForApproval.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Coc")) _allFilters[ActivityType.CocInspection].Count = fil.FirstOrDefault(x => x.Title == "Coc").ForApproval.GetValueOrDefault();
                        }
                        break;
                    }

                // Never-done counts cover only the inspection and audit filters; maintenance and
                // certificate filters stay at zero.
                case ActivityCategoryType.NeverDone:
                    {

                        if (fil != null)
                        {
                            if (fil.Any(x => x.Title == "VIR")) _allFilters[ActivityType.VirInspection].Count = fil.FirstOrDefault(x => x.Title == "VIR").NeverDone.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Annual Insp.")) _allFilters[ActivityType.AnnualInspection].Count = fil.FirstOrDefault(x => x.Title == "Annual Insp.").NeverDone.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Cyber Security")) _allFilters[ActivityType.CyberAudit].Count = fil.FirstOrDefault(x => x.Title == "Cyber Security").NeverDone.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Engineering Audit")) _allFilters[ActivityType.LiveEngineeringAudit].Count = fil.FirstOrDefault(x => x.Title == "Engineering Audit").NeverDone.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Coc")) _allFilters[ActivityType.CocInspection].Count = fil.FirstOrDefault(x => x.Title == "Coc").NeverDone.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Insp./Audit")) _allFilters[ActivityType.Inspection].Count = fil.FirstOrDefault(x => x.Title == "Insp./Audit").NeverDone.GetValueOrDefault();
                        }
                        break;
                    }

                // Uses the same titles as the Overdue case and reads the Due column instead.
                case ActivityCategoryType.Due:
                    {
                        if (fil != null)
                        {
                            if (fil.Any(x => x.Title == "Maintenance")) _allFilters[ActivityType.Maintenance].Count = fil.FirstOrDefault(x => x.Title == "Maintenance").Due.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Critical Maint.")) _allFilters[ActivityType.CriticalMaintenance].Count = fil.FirstOrDefault(x => x.Title == "Critical Maint.").Due.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Insp./Audit")) _allFilters[ActivityType.Inspection].Count = fil.FirstOrDefault(x => x.Title == "Insp./Audit").Due.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "VIR")) _allFilters[ActivityType.VirInspection].Count = fil.FirstOrDefault(x => x.Title == "VIR").Due.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Annual Insp.")) _allFilters[ActivityType.AnnualInspection].Count = fil.FirstOrDefault(x => x.Title == "Annual Insp.").Due.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Insp. Finding")) _allFilters[ActivityType.InspectionFinding].Count = fil.FirstOrDefault(x => x.Title == "Insp. Finding").Due.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Certificates")) _allFilters[ActivityType.Certified].Count = fil.FirstOrDefault(x => x.Title == "Certificates").Due.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "PMS Managed Certificates")) _allFilters[ActivityType.PmsManagedCertificates].Count = fil.FirstOrDefault(x => x.Title == "PMS Managed Certificates").Due.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Cyber Security")) _allFilters[ActivityType.CyberAudit].Count = fil.FirstOrDefault(x => x.Title == "Cyber Security").Due.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Engineering Audit")) _allFilters[ActivityType.LiveEngineeringAudit].Count = fil.FirstOrDefault(x => x.Title == "Engineering Audit").Due.GetValueOrDefault();
                            if (fil.Any(x => x.Title == "Coc")) _allFilters[ActivityType.CocInspection].Count = fil.FirstOrDefault(x => x.Title == "Coc").Due.GetValueOrDefault();
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Maps nine activity types to row types. OfficeSafety maps to the TORVALIX response type
        /// that NavigateToOfficeSafetyAnalysis casts its row to.
        /// </summary>
        private Dictionary<ActivityType, Type> CreateActivityTypeMap()
        {
            var dictionary = new Dictionary<ActivityType, Type>();

            dictionary.Add(ActivityType.Inspection, typeof(InspectionActivity));
            dictionary.Add(ActivityType.VirInspection, typeof(VirInspectionActivity));
            dictionary.Add(ActivityType.AnnualInspection, typeof(AnnualInspectionActivity));
            dictionary.Add(ActivityType.InspectionFinding, typeof(InspectionFindingActivity));
            dictionary.Add(ActivityType.JobSafety, typeof(JobSafetyActivity));
            dictionary.Add(ActivityType.OfficeSafety, typeof(TORVALIXPendingForApprovalResponseDetails));
            dictionary.Add(ActivityType.PerformanceReports, typeof(PerformanceReportActivity));
            dictionary.Add(ActivityType.RiskAssessment, typeof(RiskAssessmentActivity));
            dictionary.Add(ActivityType.CocInspection, typeof(CocInspectionActivity));

            return dictionary;
        }

        /// <summary>
        /// One filter per activity type the list counts, titled as the service's count rows
        /// name them; each loads its rows through the dashboard service for its category and
        /// opens the selected row.
        /// </summary>
        private Dictionary<ActivityType, FilterItemViewModel> CreateAllFilters()
        {
            // Method groups such as service.GetDueMaintenanceActivities are bound to this service
            // instance here. A service later replaced on VMService is not seen by these filters.
            var service = VMService.DataService.SuperintendentDashboardService;
            // A filter leaves a loader or navigation delegate null for categories it has no data
            // for; FilterData and SelectActivity test each delegate for null and then do nothing.
            // ToDictionary throws if two entries share a FilterItemType, so each type may appear
            // only once.
            return new List<FilterItemViewModel>
            {
                new FilterItemViewModel { FilterItemType = ActivityType.Maintenance, Text = "Maintenance", RefreshForDue = service.GetDueMaintenanceActivities, RefreshOverdue = service.GetOverDueMaintenanceActivities, RefreshRescheduled = service.GetRescheduledMaintenanceActivities, RefreshForApproval = service.GetForApprovalMaintenanceActivities,
                    NavigateDue = NavigateToDueMaintenance, NavigateOverdue = NavigateToOverdueMaintenance, NavigateRescheduled = NavigateToRescheduledMaintenance, NavigateApproval = NavigateToPendingApprovalMaintenance },
                new FilterItemViewModel { FilterItemType = ActivityType.CriticalMaintenance, Text = "Critical Maint.", RefreshForDue = service.GetDueCriticalMaintenanceActivities, RefreshOverdue = service.GetOverDueCriticalMaintenanceActivities, RefreshRescheduled = service.GetRescheduledCriticalMaintenanceActivities, RefreshForApproval = service.GetForApprovalCriticalMaintenanceActivities,
                    NavigateDue = NavigateToDueCriticalMaintenance, NavigateOverdue = NavigateToOverdueCriticalMaintenance, NavigateRescheduled = NavigateToRescheduledCriticalMaintenance, NavigateApproval = NavigateToPendingApprovalCriticalMaintenance },
                new FilterItemViewModel { FilterItemType = ActivityType.Inspection, Text = "Insp./Audit", RefreshForDue = service.GetDueInspectionActivities, RefreshOverdue = service.GetOverDueInspectionActivities, RefreshForApproval = service.GetForApprovalInspectionActivities, RefreshNeverDone = service.GetNeverDoneInspectionActivities,
                    NavigateDue = NavigateToInspections, NavigateOverdue = NavigateToInspections, NavigateApproval = NavigateToApprovalInspections },
                new FilterItemViewModel { FilterItemType = ActivityType.VirInspection, Text = "VIR", RefreshForDue = service.GetDueVirInspectionActivities, RefreshOverdue = service.GetOverDueVirInspectionActivities, RefreshForApproval = service.GetForApprovalVirInspectionActivities, RefreshNeverDone = service.GetNeverDoneVirInspectionActivities,
                    NavigateDue = NavigateToInspections, NavigateOverdue = NavigateToInspections, NavigateApproval = NavigateToApprovalInspections },
                new FilterItemViewModel { FilterItemType = ActivityType.AnnualInspection, Text = "Annual Insp.", RefreshForDue = service.GetDueAnnualInspectionActivities, RefreshOverdue = service.GetOverDueAnnualInspectionActivities, RefreshForApproval = service.GetForApprovalAnnualInspectionActivities, RefreshNeverDone = service.GetNeverDoneAnnualInspectionActivities,
                    NavigateDue = NavigateToInspections, NavigateOverdue = NavigateToInspections, NavigateApproval = NavigateToApprovalAnnualInspections },
                new FilterItemViewModel { FilterItemType = ActivityType.InspectionFinding, Text = "Insp. Finding", RefreshForDue = service.GetDueInspectionFindingActivities, RefreshOverdue = service.GetOverDueFindingActivities,
                    NavigateDue = NavigateToFindings, NavigateOverdue = NavigateToFindings },
                new FilterItemViewModel { FilterItemType = ActivityType.Certified, Text = "Certificates", RefreshForDue = service.GetDueCertificatesActivities, RefreshOverdue = service.GetOverDueCertificateActivities,
                    NavigateDue = NavigateToCertification, NavigateOverdue = NavigateToCertification },
                new FilterItemViewModel { FilterItemType = ActivityType.PmsManagedCertificates, Text = "PMS Managed Certificates", RefreshForDue = service.GetDuePMSCertificatesActivities, RefreshOverdue = service.GetOverDuePMSCertificateActivities,
                    NavigateDue = NavigateToPMSManagedDueCertificateMaintenance, NavigateOverdue = NavigateToPMSManagedOverdueCertificateMaintenance },
                new FilterItemViewModel { FilterItemType = ActivityType.CyberAudit, Text = "Cyber Security", RefreshForDue = service.GetDueCyberSecurityInspectionActivities, RefreshOverdue = service.GetOverdueCyberScurityInspections, RefreshForApproval = service.GetForCyberSecurityApproval, RefreshNeverDone = service.GetNeverDoneForCyberSecurity,
                    NavigateDue = NavigateToCyberAuditInspection, NavigateOverdue = NavigateToCyberAuditInspection, NavigateApproval = NavigateToApprovalCyberAuditInspection },
                new FilterItemViewModel { FilterItemType = ActivityType.LiveEngineeringAudit, Text = "Engineering Audit", RefreshForDue = service.GetEngineeringAuditInspectionActivities, RefreshOverdue = service.GetOverdueLiveEngineeringAuditInspections, RefreshForApproval = service.GetLiveEngineeringAuditInspectionsForApproval, RefreshNeverDone = service.GetNeverDoneLiveEngineeringAuditInspections,
                    NavigateDue = NavigateToLiveAuditInspection, NavigateOverdue = NavigateToLiveAuditInspection, NavigateApproval = NavigateToApprovalLiveEngineeringAuditInspection },
                new FilterItemViewModel { FilterItemType = ActivityType.CocInspection, Text = "Coc", RefreshForDue = service.GetDueCocInspectionActivities, RefreshOverdue = service.GetOverDueCocInspectionActivities, RefreshForApproval = service.GetForApprovalCocInspectionActivities, RefreshNeverDone = service.GetNeverDoneCocInspectionActivities,
                    NavigateDue = NavigateToInspections, NavigateOverdue = NavigateToInspections, NavigateApproval = NavigateToApprovalInspections },
                new FilterItemViewModel { FilterItemType = ActivityType.JobSafety, Text = "JSA", RefreshForApproval = service.GetForApprovalJobSafetyActivities, NavigateApproval = NavigateToJobSafetyAnalysis },
                new FilterItemViewModel { FilterItemType = ActivityType.OfficeSafety, Text = "TORVALIX", RefreshForApproval = service.GetTORVALIXActivityOverviewDetail, NavigateApproval = NavigateToOfficeSafetyAnalysis }
            }.ToDictionary(x => x.FilterItemType);
        }

        /// <summary>
        /// Overdue category: six inspection-related filters in display order. The first one is the
        /// fallback SelectFilter uses when the requested filter is not offered.
        /// </summary>
        private List<FilterItemViewModel> GetOverdueFilters()
        {
            return new List<FilterItemViewModel>()
            {
                _allFilters[ActivityType.Inspection],
                _allFilters[ActivityType.VirInspection],
                _allFilters[ActivityType.InspectionFinding],
                _allFilters[ActivityType.CyberAudit],
                _allFilters[ActivityType.LiveEngineeringAudit],
                _allFilters[ActivityType.CocInspection]
            };
        }

        /// <summary>
        /// Due category: the same six filters as GetOverdueFilters.
        /// </summary>
        private List<FilterItemViewModel> GetDueDoneFilters()
        {
            return new List<FilterItemViewModel>()
            {
                _allFilters[ActivityType.Inspection],
                _allFilters[ActivityType.VirInspection],
                _allFilters[ActivityType.InspectionFinding],
                _allFilters[ActivityType.CyberAudit],
                _allFilters[ActivityType.LiveEngineeringAudit],
                _allFilters[ActivityType.CocInspection]
            };
        }

        /// <summary>
        /// Rescheduled category: an empty list, so FilterItems is empty while that category is
        /// shown.
        /// </summary>
        private List<FilterItemViewModel> GetUpcomingFilters()
        {
            return new List<FilterItemViewModel>();
        }

        /// <summary>
        /// Pending-approval category: the overdue list with JobSafety in place of
        /// InspectionFinding.
        /// </summary>
        private List<FilterItemViewModel> GetForApprovalFilters()
        {
            return new List<FilterItemViewModel>()
            {
                _allFilters[ActivityType.Inspection],
                _allFilters[ActivityType.VirInspection],
                _allFilters[ActivityType.JobSafety],
                _allFilters[ActivityType.CyberAudit],
                _allFilters[ActivityType.LiveEngineeringAudit],
                _allFilters[ActivityType.CocInspection]
            };
        }

        /// <summary>
        /// Never-done category: the overdue list without InspectionFinding.
        /// </summary>
        private List<FilterItemViewModel> GetNeverDoneFilters()
        {
            return new List<FilterItemViewModel>()
            {
                _allFilters[ActivityType.Inspection],
                _allFilters[ActivityType.VirInspection],
                _allFilters[ActivityType.CyberAudit],
                _allFilters[ActivityType.LiveEngineeringAudit],
                _allFilters[ActivityType.CocInspection]
            };
        }

        /// <summary>
        /// Publishes the types of all filters in FilterItems. FilterItems must already be set,
        /// which is why the Load*Filters methods call this after assigning the list.
        /// </summary>
        private void PublishEnabledFiltersChanged()
        {
            _eventAggregator.GetEvent<EnabledFiltersChangedEvent>().Publish(FilterItems.Select(item => item.FilterItemType));
        }

        /// <summary>
        /// Publishes the selected filter's type. SelectedFilterItem must be non-null; SelectFilter
        /// sets it before calling this.
        /// </summary>
        private void PublishListFilterSelectionChanged()
        {
            _eventAggregator.GetEvent<ListFilterSelectionChangedEvent>().Publish(SelectedFilterItem.FilterItemType);
        }

        /// <summary>
        /// Resolves an ActivityType to its shared filter and selects it with publish true and
        /// filter false, so no rows load here; OnNavigatedTo calls Refresh right after. A type with
        /// no entry in _allFilters throws KeyNotFoundException.
        /// </summary>
        private void SelectFilter(ActivityType filterType, bool publish = true)
        {
            var filterViewModel = _allFilters[filterType];
            SelectFilter(filterViewModel, true);
        }

        /// <summary>
        /// Selects a filter, optionally loads its rows, and publishes the choice. When the
        /// requested filter is not in FilterItems, the first listed filter is used instead and
        /// publishing is forced, so listeners learn of the substitution. Example: navigating into
        /// the Overdue category with Maintenance requested selects Inspection, the first overdue
        /// filter, and publishes it. A null argument does nothing. FilterItems must be loaded; with
        /// an empty list, All returns true and FilterItems[0] throws.
        /// </summary>
        private void SelectFilter(FilterItemViewModel filterViewModel, bool publish = true, bool filter = false)
        {
            if (filterViewModel != null)
            {
                ClearIsBusy();
                // True when no listed filter has the requested type, that is, when the requested
                // filter is not offered in this category.
                var isAvailable = FilterItems.All(filterItem => filterItem.FilterItemType != filterViewModel.FilterItemType);
                if (isAvailable)
                {
                    filterViewModel = FilterItems[0];
                    publish = true;
                }
                SelectedFilterItem = filterViewModel;
                // Hands the whole list and the chosen item to ActivitiesHelper, which updates the
                // items' selection states.
                _activitiesHelper.UpdateCollectionSelectionStates(FilterItems, filterViewModel);
                // FilterData is not awaited, so the publish below runs as soon as FilterData
                // reaches its first await.
                if(filter) FilterData();
                if (publish)
                {
                    PublishListFilterSelectionChanged();
                }
            }
        }

        /// <summary>
        /// Sets the category before replacing FilterItems, so code reacting to the list's change
        /// notification already sees the new category. It then publishes the enabled filter types.
        /// </summary>
        private void LoadOverdueFilters()
        {
            _currentContentType = ActivityCategoryType.Overdue;
            FilterItems = GetOverdueFilters();
            PublishEnabledFiltersChanged();
        }

        /// <summary>
        /// Loads the Rescheduled category, whose filter list is empty.
        /// </summary>
        private void LoadUpcomingFilters()
        {
            _currentContentType = ActivityCategoryType.Rescheduled;
            FilterItems = GetUpcomingFilters();
            PublishEnabledFiltersChanged();
        }

        /// <summary>
        /// Loads the PendingApproval category with the approval filters.
        /// </summary>
        private void LoadForReviewFilters()
        {
            _currentContentType = ActivityCategoryType.PendingApproval;
            FilterItems = GetForApprovalFilters();
            PublishEnabledFiltersChanged();
        }

        /// <summary>
        /// Loads the NeverDone category with the five never-done filters.
        /// </summary>
        private void LoadNeverDoneFilters()
        {
            _currentContentType = ActivityCategoryType.NeverDone;
            FilterItems = GetNeverDoneFilters();
            PublishEnabledFiltersChanged();
        }

        /// <summary>
        /// Loads the Due category with the same filters as Overdue.
        /// </summary>
        private void LoadDueDoneFilters()
        {
            _currentContentType = ActivityCategoryType.Due;
            FilterItems = GetDueDoneFilters();
            PublishEnabledFiltersChanged();
        }

        /// <summary>
        /// Picks the loader matching _currentContentType from the selected filter, or from the
        /// first listed filter while none is selected, and awaits it with the type id, management
        /// flags and vessel id. SelectedActivities is cleared first, so the list is empty while the
        /// call runs and stays null when the filter has no loader for the category. Example: the
        /// InspectionFinding filter has no RefreshForApproval, so in PendingApproval its list stays
        /// empty. With no selection and an empty FilterItems, First throws.
        /// </summary>
        private async Task FilterData()
        {
            var filter = SelectedFilterItem != null ? SelectedFilterItem : FilterItems.First();
            SelectedActivities = null;
            AddIsBusy();
            switch (_currentContentType)
            {
                case ActivityCategoryType.Overdue:
                    if (filter.RefreshOverdue != null) SelectedActivities = await filter.RefreshOverdue(_typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
                    break;
                case ActivityCategoryType.Rescheduled:
                    if (filter.RefreshRescheduled != null) SelectedActivities = await filter.RefreshRescheduled(_typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
                    break;
                case ActivityCategoryType.PendingApproval:
                    if (filter.RefreshForApproval != null) SelectedActivities = await filter.RefreshForApproval(_typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
                    break;
                case ActivityCategoryType.NeverDone:
                    if (filter.RefreshNeverDone != null) SelectedActivities = await filter.RefreshNeverDone(_typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
                    break;
                case ActivityCategoryType.Due:
                    if (filter.RefreshForDue != null) SelectedActivities = await filter.RefreshForDue(_typeId, _isEnteringMgmt, _isLeftMgmt, _isLeavingMgmt, _selectedId);
                    break;
                default:
                    break;
            }
            RemoveIsBusy();
        }

        private bool CanSelectActivity()
        {
            return true;
        }

        /// <summary>
        /// Runs the selected filter's navigation delegate for the current category. NeverDone has
        /// no case here and no filter sets a never-done navigation delegate, so a row picked in
        /// that category opens nothing.
        /// </summary>
        private void SelectActivity()
        {
            if (SelectedActivity != null && SelectedFilterItem != null)
            {
                switch (_currentContentType)
                {
                    case ActivityCategoryType.Overdue:
                        if (SelectedFilterItem.NavigateOverdue != null) SelectedFilterItem.NavigateOverdue();
                        break;
                    case ActivityCategoryType.Rescheduled:
                        if (SelectedFilterItem.NavigateRescheduled != null) SelectedFilterItem.NavigateRescheduled();
                        break;
                    case ActivityCategoryType.PendingApproval:
                        if (SelectedFilterItem.NavigateApproval != null) SelectedFilterItem.NavigateApproval();
                        break;
                    case ActivityCategoryType.Due:
                        if (SelectedFilterItem.NavigateDue != null) SelectedFilterItem.NavigateDue();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the maintenance module for a due PMS-managed certificate job. The selected row
        /// must be a WorkBasketDueDetail; otherwise the as cast gives null and the first member
        /// read throws. The request covers now to one month ahead less a day, is limited to
        /// certificate-type jobs in the four open statuses, and sets Criticality to -1 instead of a
        /// CriteriaType value.
        /// </summary>
        void NavigateToPMSManagedDueCertificateMaintenance()
        {
            var activity = (SelectedActivity as WorkBasketDueDetail);

            var currentDate = DateTime.Now;

            // This is not the month end. Date.AddMonths(1).AddDays(-1) from the 10th gives the 9th
            // of next month; from the 31st of a month followed by a 30-day month, AddMonths clamps
            // to the 30th and the result is the 29th.
            DateTime toDateCurrentMonth = currentDate.Date.AddMonths(1).Date.AddDays(-1);

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = activity.VesselName;
            userMenuItem.Identifier = activity.VesselId;

            WorkBasketDetailRequest detailRequest = new WorkBasketDetailRequest();
            // FromDate keeps the current time of day, while ToDate is a date at midnight.
            detailRequest.FromDate = currentDate;
            detailRequest.ToDate = toDateCurrentMonth;
            detailRequest.VesselId = activity.VesselId;
            detailRequest.ShowDue = true;
            detailRequest.Criticality = -1;

            List<string> lstStatus = new List<string>();
            // Statuses and job types are sent as their key strings from EnumsHelper.GetKeyValue.
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.Scheduled));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.WorkCommenced));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.OverdueScheduled));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.OverdueWorkCommence));

            List<string> lstTypes = new List<string>();
            lstTypes.Add(EnumsHelper.GetKeyValue(JobType.Certificate));

            detailRequest.WorkOrderStatusIds = lstStatus;
            detailRequest.JobTypeIds = lstTypes;

            // Passes the row's WorkOrderId along with the request. The last argument is false in
            // every maintenance navigation in this class.
            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateMaintenance(userMenuItem, detailRequest, activity.WorkOrderId, false);
        }

        /// <summary>
        /// Overdue PMS certificate jobs. The range ends at the row's due date and starts one month
        /// before it, with ShowPreviousMonthsOverdue set. Example: a due date on the 20th gives the
        /// 20th of the previous month to the 20th. The job-type and status lists match the due
        /// case.
        /// </summary>
        void NavigateToPMSManagedOverdueCertificateMaintenance()
        {
            var activity = (SelectedActivity as WorkBasketDueDetail);

            var currentDate = DateTime.Now;

            // toDateCurrentMonth holds the start of the range and fromDateCurrentMonth its end.
            DateTime toDateCurrentMonth = activity.DueDate.AddMonths(-1);
            DateTime fromDateCurrentMonth = activity.DueDate;

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = activity.VesselName;
            userMenuItem.Identifier = activity.VesselId;

            WorkBasketDetailRequest detailRequest = new WorkBasketDetailRequest();
            detailRequest.FromDate = toDateCurrentMonth;
            detailRequest.ToDate = fromDateCurrentMonth;
            detailRequest.VesselId = activity.VesselId;
            detailRequest.ShowPreviousMonthsOverdue = true;
            detailRequest.Criticality = -1;

            List<string> lstStatus = new List<string>();
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.Scheduled));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.WorkCommenced));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.OverdueScheduled));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.OverdueWorkCommence));

            List<string> lstTypes = new List<string>();
            lstTypes.Add(EnumsHelper.GetKeyValue(JobType.Certificate));

            detailRequest.WorkOrderStatusIds = lstStatus;
            detailRequest.JobTypeIds = lstTypes;

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateMaintenance(userMenuItem, detailRequest, activity.WorkOrderId, false);
        }

        /// <summary>
        /// Due non-critical maintenance. It uses the same range as the PMS due case (now to one
        /// month ahead less a day), with only the due flag on, Criticality NonCritical, and
        /// Over10Days added to the four open statuses. There is no job-type restriction.
        /// </summary>
        void NavigateToDueMaintenance()
        {
            var activity = (SelectedActivity as WorkBasketDueDetail);

            var currentDate = DateTime.Now;

            DateTime toDateCurrentMonth = currentDate.Date.AddMonths(1).Date.AddDays(-1);

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = activity.VesselName;
            userMenuItem.Identifier = activity.VesselId;

            WorkBasketDetailRequest detailRequest = new WorkBasketDetailRequest();
            detailRequest.FromDate = currentDate;
            detailRequest.ToDate = toDateCurrentMonth;
            detailRequest.VesselId = activity.VesselId;
            detailRequest.ShowDue = true;
            detailRequest.ShowCurrentMonthOverdue = false;
            detailRequest.ShowPreviousMonthsOverdue = false;
            detailRequest.Criticality = (int)CriteriaType.NonCritical;

            List<string> lstStatus = new List<string>();
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.Scheduled));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.WorkCommenced));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.OverdueScheduled));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.OverdueWorkCommence));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.Over10Days));

            detailRequest.WorkOrderStatusIds = lstStatus;

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateMaintenance(userMenuItem, detailRequest, activity.WorkOrderId, false);
        }

        /// <summary>
        /// Identical to NavigateToDueMaintenance except that Criticality is Critical.
        /// </summary>
        void NavigateToDueCriticalMaintenance()
        {
            var activity = (SelectedActivity as WorkBasketDueDetail);

            var currentDate = DateTime.Now;

            DateTime toDateCurrentMonth = currentDate.Date.AddMonths(1).Date.AddDays(-1);

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = activity.VesselName;
            userMenuItem.Identifier = activity.VesselId;

            WorkBasketDetailRequest detailRequest = new WorkBasketDetailRequest();
            detailRequest.FromDate = currentDate;
            detailRequest.ToDate = toDateCurrentMonth;
            detailRequest.VesselId = activity.VesselId;
            detailRequest.ShowDue = true;
            detailRequest.ShowCurrentMonthOverdue = false;
            detailRequest.ShowPreviousMonthsOverdue = false;
            detailRequest.Criticality = (int)CriteriaType.Critical;

            List<string> lstStatus = new List<string>();
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.Scheduled));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.WorkCommenced));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.OverdueScheduled));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.OverdueWorkCommence));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.Over10Days));

            detailRequest.WorkOrderStatusIds = lstStatus;

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateMaintenance(userMenuItem, detailRequest, activity.WorkOrderId, false);
        }

        /// <summary>
        /// Overdue non-critical maintenance from a WorkBasketDetail row. The range spans one month
        /// before the due date to one month after it less a day. Example: a due date on the 15th
        /// gives the 15th of the previous month to the 14th of the next. Previous-month overdues
        /// are shown, ShowAllScheduleTask is off, and the five statuses match the due case.
        /// </summary>
        void NavigateToOverdueMaintenance()
        {
            var activity = (SelectedActivity as WorkBasketDetail);

            var currentDate = DateTime.Now;

            // toDateCurrentMonth is the start of the range and fromDateCurrentMonth its end.
            DateTime toDateCurrentMonth = activity.DueDate.AddMonths(-1);
            DateTime fromDateCurrentMonth = activity.DueDate.AddMonths(1).AddDays(-1);

            var status = activity.Status;

            var type = activity.Type;

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = activity.VesselName;
            userMenuItem.Identifier = activity.VesselId;

            WorkBasketDetailRequest detailRequest = new WorkBasketDetailRequest();
            detailRequest.FromDate =  toDateCurrentMonth;
            detailRequest.ToDate = fromDateCurrentMonth;
            detailRequest.VesselId = activity.VesselId;
            detailRequest.Criticality = (int)CriteriaType.NonCritical;
            detailRequest.ShowPreviousMonthsOverdue = true;
            detailRequest.ShowAllScheduleTask = false;

            List<string> lstStatus = new List<string>();
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.Scheduled));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.WorkCommenced));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.OverdueScheduled));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.OverdueWorkCommence));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.Over10Days));

            detailRequest.WorkOrderStatusIds = lstStatus;

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateMaintenance(userMenuItem, detailRequest, activity.WorkOrderId, false);
        }

        /// <summary>
        /// Overdue critical maintenance. The range starts one month before the due date but ends
        /// now, and both current-month and previous-month overdues are shown.
        /// </summary>
        void NavigateToOverdueCriticalMaintenance()
        {
            var activity = (SelectedActivity as WorkBasketDetail);

            var currentDate = DateTime.Now;

            DateTime toDateCurrentMonth = activity.DueDate.AddMonths(-1);
            DateTime fromDateCurrentMonth = currentDate;

            var status = activity.Status;

            var type = activity.Type;

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = activity.VesselName;
            userMenuItem.Identifier = activity.VesselId;

            WorkBasketDetailRequest detailRequest = new WorkBasketDetailRequest();
            detailRequest.FromDate = toDateCurrentMonth;
            detailRequest.ToDate = fromDateCurrentMonth;
            detailRequest.VesselId = activity.VesselId;
            detailRequest.Criticality = (int)CriteriaType.Critical;
            detailRequest.ShowPreviousMonthsOverdue = true;
            detailRequest.ShowCurrentMonthOverdue = true;
            detailRequest.ShowAllScheduleTask = false;

            List<string> lstStatus = new List<string>();
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.Scheduled));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.WorkCommenced));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.OverdueScheduled));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.OverdueWorkCommence));
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.Over10Days));

            detailRequest.WorkOrderStatusIds = lstStatus;

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateMaintenance(userMenuItem, detailRequest,  activity.WorkOrderId, false);
        }

        /// <summary>
        /// Rescheduled non-critical maintenance. It uses the same range around the due date as the
        /// overdue case, turns both overdue flags on, and sends only the WorkCommenced status.
        /// </summary>
        void NavigateToRescheduledMaintenance()
        {
            var activity = (SelectedActivity as WorkBasketDetail);

            var currentDate = DateTime.Now;

            DateTime toDateCurrentMonth = activity.DueDate.AddMonths(-1);
            DateTime fromDateCurrentMonth = activity.DueDate.AddMonths(1).AddDays(-1);

            var status = activity.Status;

            var type = activity.Type;

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = activity.VesselName;
            userMenuItem.Identifier = activity.VesselId;

            WorkBasketDetailRequest detailRequest = new WorkBasketDetailRequest();
            detailRequest.FromDate = toDateCurrentMonth;
            detailRequest.ToDate = fromDateCurrentMonth;
            detailRequest.VesselId = activity.VesselId;
            detailRequest.ShowCurrentMonthOverdue = true;
            detailRequest.ShowPreviousMonthsOverdue = true;
            detailRequest.Criticality =(int) CriteriaType.NonCritical;

            List<string> lstStatus = new List<string>();
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.WorkCommenced));

            detailRequest.WorkOrderStatusIds = lstStatus;

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateMaintenance(userMenuItem, detailRequest, activity.WorkOrderId, false);
        }

        /// <summary>
        /// Same as NavigateToRescheduledMaintenance with Criticality Critical.
        /// </summary>
        void NavigateToRescheduledCriticalMaintenance()
        {
            var activity = (SelectedActivity as WorkBasketDetail);

            var currentDate = DateTime.Now;

            DateTime toDateCurrentMonth = activity.DueDate.AddMonths(-1);
            DateTime fromDateCurrentMonth = activity.DueDate.AddMonths(1).AddDays(-1);

            var status = activity.Status;

            var type = activity.Type;

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = activity.VesselName;
            userMenuItem.Identifier = activity.VesselId;

            WorkBasketDetailRequest detailRequest = new WorkBasketDetailRequest();
            detailRequest.FromDate = toDateCurrentMonth;
            detailRequest.ToDate = fromDateCurrentMonth;
            detailRequest.VesselId = activity.VesselId;
            detailRequest.ShowCurrentMonthOverdue = true;
            detailRequest.ShowPreviousMonthsOverdue = true;
            detailRequest.Criticality = (int)CriteriaType.Critical;

            List<string> lstStatus = new List<string>();
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.WorkCommenced));

            detailRequest.WorkOrderStatusIds = lstStatus;

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateMaintenance(userMenuItem, detailRequest,  activity.WorkOrderId, false);
        }

        /// <summary>
        /// Pending-approval maintenance from a PlannedMaintenanceWorkOrder row, which names its
        /// vessel VesId and its work order PwoId. The range starts one month before the due date
        /// and ends on the last day of the current month. The due flag and both overdue flags are
        /// on, and the only status is PendingApproval.
        /// </summary>
        void NavigateToPendingApprovalMaintenance()
        {
            var activity = (SelectedActivity as PlannedMaintenanceWorkOrder);

            var currentDate = DateTime.Now;

            DateTime fromDate = activity.DueDate.AddMonths(-1);
            // DaysInMonth gives the month's last day, leap years included. In a 30-day month
            // ToDate is the 30th, at midnight.
            DateTime toDate = new DateTime(currentDate.Year, currentDate.Month, DateTime.DaysInMonth(currentDate.Year, currentDate.Month));

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = activity.VesselName;
            userMenuItem.Identifier = activity.VesId;

            WorkBasketDetailRequest detailRequest = new WorkBasketDetailRequest();
            detailRequest.FromDate = fromDate;
            detailRequest.ToDate = toDate;
            detailRequest.VesselId = activity.VesId;
            detailRequest.ShowCurrentMonthOverdue = true;
            detailRequest.ShowPreviousMonthsOverdue = true;
            detailRequest.ShowDue = true;
            detailRequest.Criticality = (int)CriteriaType.NonCritical;

            List<string> lstStatus = new List<string>();
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.PendingApproval));

            detailRequest.WorkOrderStatusIds = lstStatus;

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateMaintenance(userMenuItem, detailRequest,  activity.PwoId, false);
        }

        /// <summary>
        /// Same as NavigateToPendingApprovalMaintenance with Criticality Critical.
        /// </summary>
        void NavigateToPendingApprovalCriticalMaintenance()
        {
            var activity = (SelectedActivity as PlannedMaintenanceWorkOrder);

            var currentDate = DateTime.Now;

            DateTime fromDate = activity.DueDate.AddMonths(-1);
            DateTime toDate = new DateTime(currentDate.Year, currentDate.Month, DateTime.DaysInMonth(currentDate.Year, currentDate.Month));

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = activity.VesselName;
            userMenuItem.Identifier = activity.VesId;

            WorkBasketDetailRequest detailRequest = new WorkBasketDetailRequest();
            detailRequest.FromDate = fromDate;
            detailRequest.ToDate = toDate;
            detailRequest.VesselId = activity.VesId;
            detailRequest.ShowCurrentMonthOverdue = true;
            detailRequest.ShowPreviousMonthsOverdue = true;
            detailRequest.ShowDue = true;
            detailRequest.Criticality = (int)CriteriaType.Critical;

            List<string> lstStatus = new List<string>();
            lstStatus.Add(EnumsHelper.GetKeyValue(JobStatus.PendingApproval));

            detailRequest.WorkOrderStatusIds = lstStatus;

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateMaintenance(userMenuItem, detailRequest,  activity.PwoId, false);
        }

        /// <summary>
        /// Opens the inspections module from any of three row types that share vessel,
        /// last-occurrence and next-due members. Each is copied into locals, so the rest of the
        /// method does not depend on the row type.
        /// </summary>
        void NavigateToInspections()
        {
            string vesselId = string.Empty; string vesselName = string.Empty; string vesselInspId = string.Empty;
            DateTime? occurred = null; DateTime? nextDue = null;

            if (SelectedActivity is InspectionsDueSummary)
            {
                var activity = SelectedActivity as InspectionsDueSummary;
                vesselId = activity.VesselId;
                vesselName = activity.VesselName;
                vesselInspId = activity.LastOccurranceInspectionId;
                occurred = activity.LastOccured;
                nextDue = activity.NextDue;
            }

            else if (SelectedActivity is InspectionDueDetail)
            {
                var activity = SelectedActivity as InspectionDueDetail;
                vesselId = activity.VesselId;
                vesselName = activity.VesselName;
                vesselInspId = activity.LastOccurranceInspectionId;
                occurred = activity.LastOccured;
                nextDue = activity.NextDue;
            }
            else if (SelectedActivity is InspectionsOverdueSummary)
            {
                var activity = SelectedActivity as InspectionsOverdueSummary;
                vesselId = activity.VesselId;
                vesselName = activity.VesselName;
                vesselInspId = activity.LastOccurranceInspectionId;
                occurred = activity.LastOccured;
                nextDue = activity.NextDue;
            }

            // Nothing opens when the row has no last-occurred date or is none of the three types,
            // because occurred then stays null.
            if (occurred == null) return;

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = vesselName;
            userMenuItem.Identifier = vesselId;

            // Uses the OverDuesAll filter. The last two arguments are empty here, while
            // NavigateToFindings passes a view model name and a finding id in those places.
            InspectionsStartParameters detailRequest = new InspectionsStartParameters(occurred, nextDue, vesselId, vesselInspId, InspectionsFilter.OverDuesAll, userMenuItem, "", "");

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateInspections(detailRequest);
        }

        /// <summary>
        /// Cyber-audit rows. It accepts the two due row types, passes a null filter instead of
        /// OverDuesAll, and fixes the inspection type to the CYBER_AUDIT key rather than reading it
        /// from the row.
        /// </summary>
        void NavigateToCyberAuditInspection()
        {
            string vesselId = string.Empty; string vesselName = string.Empty; string vesselInspId = string.Empty;
            DateTime? occurred = null; DateTime? nextDue = null;

            if (SelectedActivity is InspectionsDueSummary)
            {
                var activity = SelectedActivity as InspectionsDueSummary;
                vesselId = activity.VesselId;
                vesselName = activity.VesselName;
                vesselInspId = activity.LastOccurranceInspectionId;
                occurred = activity.LastOccured;
                nextDue = activity.NextDue;
            }

            else if (SelectedActivity is InspectionDueDetail)
            {
                var activity = SelectedActivity as InspectionDueDetail;
                vesselId = activity.VesselId;
                vesselName = activity.VesselName;
                vesselInspId = activity.LastOccurranceInspectionId;
                occurred = activity.LastOccured;
                nextDue = activity.NextDue;
            }

            // Returns without navigating for rows with no last-occurred date or of another type.
            if (occurred == null) return;

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = vesselName;
            userMenuItem.Identifier = vesselId;

            InspectionsStartParameters detailRequest = new InspectionsStartParameters (occurred, nextDue, vesselId, vesselInspId, null, userMenuItem, "", "") 
            { InspectionTypeId = EnumsHelper.GetKeyValue(InspectionTypes.CYBER_AUDIT) };

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateInspections(detailRequest);
        }

        /// <summary>
        /// Engineering-audit rows. Like the cyber-audit case, but the inspection type id is taken
        /// from the row itself.
        /// </summary>
        void NavigateToLiveAuditInspection()
        {
            string vesselId = string.Empty; string vesselName = string.Empty; string vesselInspId = string.Empty;
            DateTime? occurred = null; DateTime? nextDue = null;
            string inspTypeId = string.Empty;

            if (SelectedActivity is InspectionsDueSummary)
            {
                var activity = SelectedActivity as InspectionsDueSummary;
                vesselId = activity.VesselId;
                vesselName = activity.VesselName;
                vesselInspId = activity.LastOccurranceInspectionId;
                occurred = activity.LastOccured;
                nextDue = activity.NextDue;
                inspTypeId = activity.InspectionTypeId;
            }

            else if (SelectedActivity is InspectionDueDetail)
            {
                var activity = SelectedActivity as InspectionDueDetail;
                vesselId = activity.VesselId;
                vesselName = activity.VesselName;
                vesselInspId = activity.LastOccurranceInspectionId;
                occurred = activity.LastOccured;
                nextDue = activity.NextDue;
                inspTypeId = activity.InspectionTypeId;
            }

            if (occurred == null) return;

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = vesselName;
            userMenuItem.Identifier = vesselId;

            InspectionsStartParameters detailRequest = new InspectionsStartParameters (occurred, nextDue, vesselId, vesselInspId, null, userMenuItem, "", "");
            detailRequest.InspectionTypeId = inspTypeId;
            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateInspections(detailRequest);
        }

        /// <summary>
        /// Pending-approval inspections from an InspectionSummary row. The end date falls back to
        /// DateFrom when DateTo is null, and the inspection type comes from the row's
        /// InspectionType. A row of another type makes activity null and the first member read
        /// throws.
        /// </summary>
        void NavigateToApprovalInspections()
        {
            var activity = SelectedActivity as InspectionSummary;

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = activity.VesselName;
            userMenuItem.Identifier = activity.VesId;
            InspectionsStartParameters detailRequest = new InspectionsStartParameters(activity.DateFrom, (activity.DateTo == null) ? activity.DateFrom : activity.DateTo, activity.VesId, activity.VstId, InspectionsFilter.OverDuesAll, userMenuItem, "", "")
                 { InspectionTypeId= activity.InspectionType};

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateInspections(detailRequest);
        }
        /// <summary>
        /// Same as NavigateToApprovalInspections but for InspectionsForApprovalSummary rows; the
        /// annual-inspection filter uses it.
        /// </summary>
        void NavigateToApprovalAnnualInspections()
        {
            var activity = SelectedActivity as InspectionsForApprovalSummary;

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = activity.VesselName;
            userMenuItem.Identifier = activity.VesId;
            InspectionsStartParameters detailRequest = new InspectionsStartParameters(activity.DateFrom, (activity.DateTo == null) ? activity.DateFrom : activity.DateTo, activity.VesId, activity.VstId, InspectionsFilter.OverDuesAll, userMenuItem, "", "")
                 { InspectionTypeId = activity.InspectionType };

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateInspections(detailRequest);
        }

        /// <summary>
        /// Approval cyber audits. The inspection type is fixed to the CYBER_AUDIT key instead of
        /// being read from the row.
        /// </summary>
        void NavigateToApprovalCyberAuditInspection()
        {
            var activity = SelectedActivity as InspectionSummary;

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = activity.VesselName;
            userMenuItem.Identifier = activity.VesId;
            InspectionsStartParameters detailRequest = new InspectionsStartParameters(activity.DateFrom, (activity.DateTo == null) ? activity.DateFrom : activity.DateTo, activity.VesId, activity.VstId, InspectionsFilter.OverDuesAll, userMenuItem, "", "")
                 { InspectionTypeId = EnumsHelper.GetKeyValue(InspectionTypes.CYBER_AUDIT) };

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateInspections(detailRequest);
        }

        /// <summary>
        /// Approval engineering audits. The row's VrpId is sent as the inspection type id.
        /// </summary>
        void NavigateToApprovalLiveEngineeringAuditInspection()
        {
            var activity = SelectedActivity as InspectionSummary;

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = activity.VesselName;
            userMenuItem.Identifier = activity.VesId;
            InspectionsStartParameters detailRequest = new InspectionsStartParameters(activity.DateFrom, (activity.DateTo == null) ? activity.DateFrom : activity.DateTo, activity.VesId, activity.VstId, InspectionsFilter.OverDuesAll, userMenuItem, "", "")
                 { InspectionTypeId = activity.VrpId};

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateInspections(detailRequest);
        }

        /// <summary>
        /// Opens the inspections module with "FindingsTabViewModel" and the finding's DefId as the
        /// last two arguments. The end date prefers DueDate, then DateIssued, then InspectionDate.
        /// Example: with no due date but an issued date, the range ends on the issued date; with
        /// neither, start and end both equal InspectionDate.
        /// </summary>
        void NavigateToFindings()
        {
            var activity = SelectedActivity as FindingSummary;

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = activity.VesselName;
            userMenuItem.Identifier = activity.VesId;
            InspectionsStartParameters detailRequest = new InspectionsStartParameters(activity.InspectionDate, (activity.DueDate == null) ? ((activity.DateIssued == null) ? activity.InspectionDate : activity.DateIssued) : activity.DueDate, activity.VesId, activity.VstId, InspectionsFilter.OverDuesAll, userMenuItem, "FindingsTabViewModel", activity.DefId);

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateInspections(detailRequest);
        }

        /// <summary>
        /// Builds a defect work-basket request for the selected defect row and opens the defect
        /// module. By default the range starts on the first of the current month. A DefectSummary
        /// ends on its CurrentDueDate or, without one, on the month's last day. A
        /// DefectWorkBasketResponse starts now and ends one month ahead less a day. For a
        /// DefectPendingApproval, FromDate is the current time and ToDate today's date. Any other
        /// row leaves the ids empty and ToDate null.
        /// </summary>
        void NavigateToDefects()
        {
            var vesselId = string.Empty;
            var vesselName = string.Empty;
            var defWorkOrderId = string.Empty;

            var currentDate = DateTime.Now;
            // First day of the current month, at midnight.
            var curDate = new DateTime(currentDate.Year, currentDate.Month, 1);

            DateTime? toDate = null;

            if (SelectedActivity is DefectSummary)
            {
                var activity = SelectedActivity as DefectSummary;

                // Example: with no CurrentDueDate, the 1st plus one month less one day gives the
                // last day of this month.
                toDate = activity.CurrentDueDate ?? curDate.AddMonths(1).AddDays(-1);

                vesselId = activity.VesId;
                vesselName = activity.VesselName;
                defWorkOrderId = activity.DwoId;
            }

            else if (SelectedActivity is DefectWorkBasketResponse)
            {
                var activity = SelectedActivity as DefectWorkBasketResponse;

                curDate = DateTime.Now;
                toDate = curDate.Date.AddMonths(1).Date.AddDays(-1);

                vesselId = activity.VesId;
                vesselName = activity.VesselName;
                defWorkOrderId = activity.DwoId;
            }

            else if (SelectedActivity is DefectPendingApproval)
            {
                var activity = SelectedActivity as DefectPendingApproval;

                curDate = DateTime.Now;
                toDate = curDate.Date;

                vesselId = activity.VesId;
                vesselName = activity.VesselName;
                defWorkOrderId = activity.DwoId;
            }

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = vesselName;
            userMenuItem.Identifier = vesselId;

            EvraTo.Contracts.Custom.DefectManager.DefectWorkBasketResquest defectWorkBasketFilter = new EvraTo.Contracts.Custom.DefectManager.DefectWorkBasketResquest();
            defectWorkBasketFilter.FromDate = curDate;
            defectWorkBasketFilter.ToDate = toDate;
            defectWorkBasketFilter.VesselId = vesselId;

            // Guards against null lists on the new request, so AddRange below has a list to add
            // to.
            if (defectWorkBasketFilter.Status == null)
            {
                defectWorkBasketFilter.Status = new List<string>();
            }

            if (defectWorkBasketFilter.Category == null)
            {
                defectWorkBasketFilter.Category = new List<string>();
            }

            // The default statuses are the three open and overdue defect states. Pending-approval
            // rows replace them with CompletePendingCloseDefect and turn on IsShowAllDefect.
            var status = new List<string>();
            status.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.OverDueOpenDefect));
            status.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.OpenDefect));
            status.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.OverDueSchedDefect));

            if (SelectedActivity is DefectPendingApproval)
            {
                status.Clear();
                status.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.CompletePendingCloseDefect));
                defectWorkBasketFilter.IsShowAllDefect = true;
            }

            defectWorkBasketFilter.Status.AddRange(status);
            defectWorkBasketFilter.IsOverdue = true;
            defectWorkBasketFilter.IsDue = true;

            // Work-basket rows open with the overdue flag off, so only the due flag stays set.
            if (SelectedActivity is DefectWorkBasketResponse)
            {
                defectWorkBasketFilter.IsOverdue = false;
            }

            // The two booleans are passed as true and false in every defect navigation in this
            // class.
            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateDefects(userMenuItem, defectWorkBasketFilter, defWorkOrderId, true, false);
        }

        /// <summary>
        /// Critical-defect variant of NavigateToDefects. It also sets IsCritical, and a
        /// DefectWorkBasketResponse ends on its EstimatedCompleteDate, or the month's last day
        /// without one, while its range still starts on the first of the month.
        /// </summary>
        void NavigateToCriticalDefects()
        {
            var vesselId = string.Empty;
            var vesselName = string.Empty;
            var defWorkOrderId = string.Empty;

            var currentDate = DateTime.Now;
            var curDate = new DateTime(currentDate.Year, currentDate.Month, 1);

            DateTime? toDate = null;
            if (SelectedActivity is DefectSummary)
            {
                var activity = SelectedActivity as DefectSummary;
                toDate = activity.CurrentDueDate ?? curDate.AddMonths(1).AddDays(-1);
                vesselId = activity.VesId;
                vesselName = activity.VesselName;
                defWorkOrderId = activity.DwoId;
            }

            else if (SelectedActivity is DefectWorkBasketResponse)
            {
                var activity = SelectedActivity as DefectWorkBasketResponse;
                toDate = activity.EstimatedCompleteDate ?? curDate.AddMonths(1).AddDays(-1);
                vesselId = activity.VesId;
                vesselName = activity.VesselName;
                defWorkOrderId = activity.DwoId;
            }

            else if (SelectedActivity is DefectPendingApproval)
            {
                var activity = SelectedActivity as DefectPendingApproval;

                curDate = DateTime.Now;
                toDate = curDate.Date;

                vesselId = activity.VesId;
                vesselName = activity.VesselName;
                defWorkOrderId = activity.DwoId;
            }

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = vesselName;
            userMenuItem.Identifier = vesselId;

            EvraTo.Contracts.Custom.DefectManager.DefectWorkBasketResquest defectWorkBasketFilter = new EvraTo.Contracts.Custom.DefectManager.DefectWorkBasketResquest();
            defectWorkBasketFilter.FromDate = curDate;
            defectWorkBasketFilter.ToDate = toDate;
            defectWorkBasketFilter.VesselId = vesselId;

            if (defectWorkBasketFilter.Status == null)
            {
                defectWorkBasketFilter.Status = new List<string>();
            }

            if (defectWorkBasketFilter.Category == null)
            {
                defectWorkBasketFilter.Category = new List<string>();
            }

            var status = new List<string>();
            status.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.OverDueOpenDefect));
            status.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.OpenDefect));
            status.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.OverDueSchedDefect));

            if (SelectedActivity is DefectPendingApproval)
            {
                status.Clear();
                status.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.CompletePendingCloseDefect));
                defectWorkBasketFilter.IsShowAllDefect = true;
            }

            defectWorkBasketFilter.Status.AddRange(status);
            defectWorkBasketFilter.IsOverdue = true;
            defectWorkBasketFilter.IsDue = true;
            defectWorkBasketFilter.IsCritical = true;

            // Work-basket rows get both the overdue flag and the show-all flag cleared.
            if (SelectedActivity is DefectWorkBasketResponse)
            {
                defectWorkBasketFilter.IsOverdue = false;
                defectWorkBasketFilter.IsShowAllDefect = false;
            }

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateDefects(userMenuItem, defectWorkBasketFilter, defWorkOrderId, true, false);

        }

        /// <summary>
        /// Defects with CocStatus AWAITING_RM for the row's vessel. There is no date range; all
        /// four defect statuses are sent and IsShowAllDefect is on. Only DefectSummary rows fill
        /// the vessel and defect ids; any other row leaves them empty.
        /// </summary>
        void NavigateToCocAwaitingDefects()
        {
            var vesselId = string.Empty;
            var vesselName = string.Empty;
            var defWorkOrderId = string.Empty;

            if (SelectedActivity is DefectSummary)
            {
                var activity = SelectedActivity as DefectSummary;

                vesselId = activity.VesId;
                vesselName = activity.VesselName;
                defWorkOrderId = activity.DwoId;
            }

            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.UserMenuItemType = UserMenuItemType.MMPA_Vessel;
            userMenuItem.DisplayText = vesselName;
            userMenuItem.Identifier = vesselId;

            EvraTo.Contracts.Custom.DefectManager.DefectWorkBasketResquest defectWorkBasketFilter = new EvraTo.Contracts.Custom.DefectManager.DefectWorkBasketResquest();
            defectWorkBasketFilter.VesselId = vesselId;

            if (defectWorkBasketFilter.Status == null)
            {
                defectWorkBasketFilter.Status = new List<string>();
            }

            if (defectWorkBasketFilter.Category == null)
            {
                defectWorkBasketFilter.Category = new List<string>();
            }

            var status = new List<string>();
            status.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.OverDueOpenDefect));
            status.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.OpenDefect));
            status.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.OverDueSchedDefect));
            status.Add(EnumsHelper.GetKeyValue(DefectWorkOrderStatus.CompletePendingCloseDefect));
            defectWorkBasketFilter.Status.AddRange(status);

            defectWorkBasketFilter.IsShowAllDefect = true;
            defectWorkBasketFilter.CocStatus = new List<string> { EnumsHelper.GetKeyValue(DefectCocStatus.AWAITING_RM) };

            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateDefects(userMenuItem, defectWorkBasketFilter, defWorkOrderId, true, false);
        }

        /// <summary>
        /// Opens the vessel certificates view at the row's ScrId, marked as coming from the vessel
        /// dashboard. The vessel menu item carries only the id, with no display text.
        /// </summary>
        void NavigateToCertification()
        {
            var activity = SelectedActivity as CertificateDetails;

            CertificatesStartParameter param = new CertificatesStartParameter();
            param.VesselCertificateId = activity.ScrId;
            param.IsFromVesselDashboard = true;
            param.Filter.UserMenuItem = new UserMenuItem() { Identifier = activity.VesselId, UserMenuItemType = UserMenuItemType.MMPA_Vessel };

            VMService.ModuleNavigationService.Certificates.NavigateVesselCertificates(param);
        }

        /// <summary>
        /// Job safety analysis for a JobSafetyDetail row. The vessel id, vessel name, job id and
        /// flags are passed as a key/value dictionary.
        /// </summary>
        void NavigateToJobSafetyAnalysis()
        {
            var activity = SelectedActivity as JobSafetyDetail;

            // This dictionary is built but not used. The TORVALIX view receives only the
            // TorvalixNavigationParameter below.
            var param = new Dictionary<string, object>();
            param.Add("VesselId", activity.VesselId);
            param.Add("IsVesselClickedKey", false);
            param.Add("VesselName", activity.VesselName);
            param.Add("IsFromVesselDashboard", true);
            param.Add("JobId", activity.Id);
            // The dictionary built above is the whole argument of this call.
            VMService.ModuleNavigationService.SuperintendentDashboardNavigation.NavigateJobSafetyAnalysis(param);
        }

        /// <summary>
        /// TORVALIX approval rows. It opens the TORVALIX start view with a
        /// TorvalixNavigationParameter holding the job details id, vessel id and vessel name.
        /// </summary>
        void NavigateToOfficeSafetyAnalysis()
        {
            var activity = SelectedActivity as TORVALIXPendingForApprovalResponseDetails;

            var param = new Dictionary<string, object>();
            param.Add("VesselId", activity.VesselId);
            param.Add("IsVesselClickedKey", false);
            param.Add("VesselName", activity.VesselName);
            param.Add("IsFromVesselDashboard", true);
            param.Add("JobId", activity.JobDetailsId);
            VMService.ModuleNavigationService.CrewRiskAssessment.NavigateToTORVALIXStartView(new TorvalixNavigationParameter() { JobId = activity.JobDetailsId, VesselId = activity.VesselId, VesselName = activity.VesselName });
        }

        /// <summary>
        /// Returning true makes Prism reuse this instance for every navigation to the view, so
        /// OnNavigatedTo runs again on the existing state instead of on a new view model.
        /// </summary>
        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            return true;
        }
        /// <summary>
        /// Clearing the category makes the next OnNavigatedTo reload the filter list and republish
        /// the enabled filters, even when it returns to the same category.
        /// </summary>
        public void OnNavigatedFrom(NavigationContext navigationContext)
        {
             _currentContentType = null;
        }

        /// <summary>
        /// Reads the navigation parameters and reloads the filter list when the category differs
        /// from the current one. It then either selects the first requested filter and refreshes
        /// counts and rows, or, with no requested filters, only updates the counts. It is async
        /// void and Refresh inside it is not awaited, so the method returns before the rows arrive.
        /// </summary>
        public async void OnNavigatedTo(NavigationContext navigationContext)
        {

            try
            {
                // These parameters are read with direct casts, so a missing key or a wrong type
                // throws. The catch below ignores the exception, and any fields already assigned
                // keep their new values.
                var filterTypes = (IList<ActivityType>)navigationContext.Parameters["FilterItemViewModel"];
                var contentType = (ActivityCategoryType)navigationContext.Parameters["ContentTabItemViewModel"];


                // Read with as, so a missing or non-string value gives a null vessel id instead of
                // throwing.
                _selectedId = navigationContext.Parameters["SelectedVessel"] as string;
                _paramterType = (QueryParameterType)navigationContext.Parameters["ParameterType"];
                _typeId = (int)navigationContext.Parameters["TypeId"];
                _isEnteringMgmt = (bool)navigationContext.Parameters["IsEnteringMgmt"];
                _isLeftMgmt = (bool)navigationContext.Parameters["IsLeftMgmt"];
                _isLeavingMgmt = (bool)navigationContext.Parameters["IsLeavingMgmt"];

                // Kept for UpdateFilterCounts, which Refresh or the else branch below calls.
                _activitiesCount = (IList<OverviewActivityViewModel>)navigationContext.Parameters["Data"];

                // Compared with the nullable current category, so the first navigation, or one
                // after OnNavigatedFrom, always counts as a change.
                if (contentType != _currentContentType)
                {
                    switch (contentType)
                    {
                        case ActivityCategoryType.Overdue:
                            LoadOverdueFilters();
                            break;
                        case ActivityCategoryType.Rescheduled:
                            LoadUpcomingFilters();
                            break;
                        case ActivityCategoryType.PendingApproval:
                            LoadForReviewFilters();
                            break;
                        case ActivityCategoryType.NeverDone:
                            LoadNeverDoneFilters();
                            break;
                        case ActivityCategoryType.Due:
                            LoadDueDoneFilters();
                            break;
                        default:
                            break;
                    }
                }

                // Only the first requested type is selected. SelectFilter falls back to the first
                // listed filter when the category does not offer it.
                if (filterTypes != null && filterTypes.Any())
                {
                    var filterType = filterTypes.First();
                    SelectFilter(filterType, filterTypes.Count > 1);

                    Refresh();

                }  
                else
                {
                    // Without requested filters no rows load, but the counts still update for the
                    // current category.
                    UpdateFilterCounts();
                }
            }
            catch (Exception)
            {
            }
      
           
        }

        /// <summary>
        /// Unsubscribes from vessel changes, empties every collection and reference this view model
        /// holds, and then runs the base cleanup. The filter dictionary is left empty, so this
        /// instance cannot load a category afterwards.
        /// </summary>
        public override void Cleanup()
        {
            // Events
            _eventAggregator.GetEvent<VesselSelectionChangedEvent>().Unsubscribe(VesselSelectionChangedHandler);

            if (_activitiesCount != null)
            {
                // Clears the list object received as the "Data" navigation parameter, not a copy
                // of it.
                _activitiesCount.Clear();
                _activitiesCount = null;
            }

            // Dictories
            if (_activityTypeMap != null)
            {
                _activityTypeMap.Clear();
            }

            if (_allFilters != null)
            {
                _allFilters.Clear();
            }

            // Collections
            if (_overdueActivities != null)
            {
                _overdueActivities.Clear();
                _overdueActivities = null;
            }


            if (_rescheduledActivities != null)
            {
                _rescheduledActivities.Clear();
                _rescheduledActivities = null;
            }

            if (_forApprovalActivities != null)
            {
                _forApprovalActivities.Clear();
                _forApprovalActivities = null;
            }

            if (_filterItems != null)
            {
                _filterItems.Clear();
                _filterItems = null;
            }

            // View Models
            if (_selectedFilterItem != null)
            {
                // The selected filter is one of the shared _allFilters instances; it is cleaned up
                // here after the dictionary itself has been cleared.
                _selectedFilterItem.Cleanup();
                _selectedFilterItem = null;
            }
            if (SelectedActivities != null)
            {
                SelectedActivities.ToList().Clear();
                SelectedActivities = null;
            }

            SelectedActivity = null;
            _selectedActivities = null;
            _currentContentType = null;

            // Drops the command references so bindings to them no longer reach this instance's
            // methods.
            SelectFilterCommand = null;
            _selectActivityCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
