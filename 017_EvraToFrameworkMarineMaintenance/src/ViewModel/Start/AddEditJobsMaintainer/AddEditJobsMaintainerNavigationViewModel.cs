/*
 * Runs the screen that adds, edits, views or copies a planned maintenance job as a tabbed
 * navigation view model. RefreshAsync reads a parameter dictionary, sets the title and the edit
 * button, and then runs four loads together: job details, system area path, drop-down lookups and
 * linked hazocc count. After the loads it builds the tabs around one shared
 * GenericJobDetailViewModel; every tab edits that object and calls back through
 * RaiseCommandChanges. Save validates all tabs, copies tab state into the shared object and saves
 * it. A successful SaveExecuted event then uploads guidance attachments, sends refresh messages
 * and closes the screen.
 */
#region Using
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using JobType = EvraTo.DataServices.Shared.Enumerations.Vessel.JobType;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.HazOcc;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.PlannedMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
#endregion
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AddEditJobsMaintainer
{
    public class AddEditJobsMaintainerNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Set from the ParentId entry of the navigation parameters.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Kept so Cancel can pass the same dictionary back into RefreshAsync and reload the screen
        /// as it was first opened.
        /// </summary>
        private Dictionary<string, object> _parameter;
        /// <summary>
        /// A blank or whitespace id means a new job. The id decides the title, whether details and
        /// the hazocc count are fetched, and whether the mapped vessels and audit log tabs are
        /// added.
        /// </summary>
        private string _jobId;
        /// <summary>
        /// When true, the loaded job is copied into a fresh shared object, and SetSave clears PjbId
        /// so the save has no existing job id.
        /// </summary>
        private bool _createCopy;
        /// <summary>
        /// Starts as the SystemAreaKey parameter and is replaced by the loaded job's PgrId when
        /// that is not blank. The tabs built in InitialiseTabs receive the value as it stands after
        /// the loads finish.
        /// </summary>
        private string _selectedSystemAreaId;
        /// <summary>
        /// Read from the parameters on every refresh. ToggleEdit sets it to false, and only a later
        /// refresh can set it back to true.
        /// </summary>
        private bool _isInViewMode = false;
        /// <summary>
        /// The tab fields are kept separately from Items so that ToggleEdit, ValidateRequiredFields
        /// and Cleanup can reach specific tabs without searching the collection.
        /// </summary>
        private JobsMaintainerDetailsTabViewModel _jobDetailsTab;
        private JobsMaintainerComponentMappingTabViewModel _componentMappingTab;
        private JobsMaintainerParameterTabViewModel _jobParameterTab;
        private JobsMaintainerReportFormTabViewModel _reportFormTab;

        /// <summary>
        /// Filled from GetJobIntervalTypes(true); CounterBasedList is filled from the same call
        /// with false.
        /// </summary>
        private List<Lookup> _calendarBasedList;
        private List<Lookup> _counterBasedList;
        /// <summary>
        /// Both collections are filtered from a single GetJobAttributes result and ordered by
        /// SortOrder.
        /// </summary>
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _jobIntervalTypeList;
        private SpecialisedObservableCollection<MaintenanceAttributeLookup> _scheduleList;
        private string _vesselName;
        /// <summary>
        /// Ordered by descending Index. It is null when no area id is set or the service returns
        /// nothing.
        /// </summary>
        private List<SystemAreaHierarchyResponse> _systemAreaHierarchyList;
        /// <summary>
        /// The single job model that every tab edits and that Save persists. It is rebuilt on each
        /// refresh.
        /// </summary>
        private GenericJobDetailViewModel _sharedObject;
        private TabCollectionViewModel _items;
        private bool _isNewJob;
        private EvraTo.Framework.Common.Module.ViewModelBase.VesselPreviewViewModel _vesselHeaderDetail;
        private MenuItem _toggleEditModeButton;
        /// <summary>
        /// Updated only when the service returns a non-zero count, so a zero result leaves the
        /// previous value in place.
        /// </summary>
        private int _linkedHazoccCount;

        // Commands 
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _navigateVesselCommand;
        private RelayCommand _toggleEditCommand;
        private RelayCommand _viewAccidentReportsCommand;

        #endregion
        #region Properties
        public JobsMaintainerReportFormTabViewModel ReportFormTab
        {
            get => _reportFormTab;
            set => Set(() => ReportFormTab, ref _reportFormTab, value);
        }

        public List<Lookup> CalendarBasedList
        {
            get => _calendarBasedList;
            set => Set(() => CalendarBasedList, ref _calendarBasedList, value);
        }
        public List<Lookup> CounterBasedList
        {
            get => _counterBasedList;
            set => Set(() => CounterBasedList, ref _counterBasedList, value);
        }
        public SpecialisedObservableCollection<MaintenanceAttributeLookup> JobIntervalTypeList
        {
            get => _jobIntervalTypeList;
            set => Set(() => JobIntervalTypeList, ref _jobIntervalTypeList, value);
        }

        public SpecialisedObservableCollection<MaintenanceAttributeLookup> ScheduleList
        {
            get => _scheduleList;
            set => Set(() => ScheduleList, ref _scheduleList, value);
        }
        public string VesselName
        {
            get => _vesselName;
            set => Set(() => VesselName, ref _vesselName, value);
        }
        public List<SystemAreaHierarchyResponse> SystemAreaHierarchyList
        {
            get => _systemAreaHierarchyList;
            set => Set(() => SystemAreaHierarchyList, ref _systemAreaHierarchyList, value);
        }
        public GenericJobDetailViewModel SharedObject
        {
            get => _sharedObject;
            set => Set(() => SharedObject, ref _sharedObject, value);
        }
        /// <summary>
        /// Only InitialiseTabs replaces the collection; the view sees each new collection through
        /// property change notification.
        /// </summary>
        public TabCollectionViewModel Items
        {
            get => _items;
            private set => Set(() => Items, ref _items, value);
        }
        public bool IsNewJob
        {
            get { return _isNewJob; }
            set => Set(() => IsNewJob, ref _isNewJob, value);
        }
        public EvraTo.Framework.Common.Module.ViewModelBase.VesselPreviewViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }
        /// <summary>
        /// Built lazily. It is null unless an existing job is open in view mode, so the view shows
        /// no edit button in other cases.
        /// </summary>
        public MenuItem ToggleEditModeButton
        {
            get { return _toggleEditModeButton ?? (_toggleEditModeButton = GetToggleEditModeButton()); }
        }
        public int LinkedHazoccCount
        {
            get => _linkedHazoccCount;
            set => Set(() => LinkedHazoccCount, ref _linkedHazoccCount, value);
        }
        #endregion

        #region Commands
        /// <summary>
        /// Enabled only when a shared object exists and either it or one of the tabs reports
        /// unsaved changes. CancelCommand uses the same test.
        /// </summary>
        public RelayCommand SaveCommand {
            get {return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));}
        }
        public RelayCommand CancelCommand
        {
            get{return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));}
        }
        public RelayCommand NavigateVesselCommand
        {
            get{return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));}
        }
        public RelayCommand ToggleEditCommand
        {
            // Asks for confirmation first. Confirm switches to edit mode only on an explicit true.
            // The command is enabled only while the screen is in view mode.
            get {return _toggleEditCommand ?? (_toggleEditCommand = new RelayCommand(() => VMService.DialogService.Confirm("Do you want to switch to edit mode?", Confirm), CanToggleEdit));}
        }
        public RelayCommand ViewAccidentReportsCommand
        {
            get {return _viewAccidentReportsCommand ?? (_viewAccidentReportsCommand = new RelayCommand(ViewAccidentReports));}
        }

        #endregion

        #region Ctors

        /// <summary>
        /// Listens for the bool "ConditionBasedMonitoringJob" message so the report form tab can be
        /// shown or hidden; Cleanup removes the same registration. In design mode a single details
        /// tab is shown.
        /// </summary>
        public AddEditJobsMaintainerNavigationViewModel()
            : base("Jobs", "Jobs", new ResourceIcon("JobsGeometry"))
        {
            Messenger.Default.Register<bool>(this, "ConditionBasedMonitoringJob", SetReportFormTab);

            if (IsInDesignMode)
            {
                Items = new TabCollectionViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), new JobsMaintainerDetailsTabViewModel());
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Reloads everything for the given parameters. Dirty flags are cleared first so that Save
        /// and Cancel start disabled. A fresh cancellation token is created for this refresh and
        /// passed to every load.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ClearIsDirty();
            NavigationContext?.ClearIsDirty();
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            // The parameters must be read before SetTabTitle and AddToggleEditButton, because both
            // depend on _jobId and _isInViewMode. For example, an empty JobId with IsInViewMode
            // false gives the add title and no edit button.
            ExtractParameters(parameter);
            SetTabTitle();
            AddToggleEditButton();

            try
            {
                // The four loads run together. Cancellation is swallowed and the tabs are still
                // built from whatever loaded. Any other exception leaves this method before
                // InitialiseTabs runs.
                await Task.WhenAll(GetJobDetails(cancelToken),
                GetSystemAreaPath(cancelToken), GetJobDropDownsBasedOnAttributes(cancelToken), GetLinkedHazoccReportedOnJobCount(cancelToken));
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Runs after the loads because the tabs need SharedObject, the lookup lists and the
            // final system area id.
            InitialiseTabs();
        }
        public override void RaiseCommandChanges()
        {
            // Re-evaluates CanSave, CanCancel and CanToggleEdit. The tabs and the shared object
            // call this through ValueChanged and PropertyChanged.
            SaveCommand?.RaiseCanExecuteChanged();
            CancelCommand?.RaiseCanExecuteChanged();
            ToggleEditCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Item.Validate() is placed before &amp;&amp; so that every tab runs its validation, and
        /// can show its errors, even after an earlier tab has failed. For example, tabs returning
        /// true, false, true still give false, but all three have been checked.
        /// </summary>
        public override bool Validate()
        {
            bool result = true;
            foreach (var item in Items)
            {
                result = item.Validate() && result;
            }

            if (SharedObject != null)
            {
                result = SharedObject.Validate() && result;
            }
            // Base validation always runs as well; all three levels must pass.
            return base.Validate() && result;
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Tears down any collection from a previous refresh and builds new tab instances. The tabs
        /// therefore never keep state from an earlier load.
        /// </summary>
        private void InitialiseTabs()
        {
            if (Items != null && Items.Any())
            {
                Items.Cleanup();
                Items.ClearIsDirty();
                Items.Clear();
                Items = null;
            }

            // All tabs share SharedObject and report edits through ValueChanged =
            // RaiseCommandChanges, so the command states follow every change.
            _jobDetailsTab = new JobsMaintainerDetailsTabViewModel(NavigationContext, true,SharedObject, _selectedSystemAreaId, _isInViewMode, false)
            {
                ValueChanged = RaiseCommandChanges,
                JobIntervalTypeList = JobIntervalTypeList,
                CalendarBasedList = CalendarBasedList,
                CounterBasedList = CounterBasedList,
                ScheduleList = ScheduleList
            };
            // Selecting this tab triggers ValidateRequiredFields, which moves the user back to the
            // details tab if the required fields are not filled.
            _componentMappingTab = new JobsMaintainerComponentMappingTabViewModel(NavigationContext,
                SharedObject)
            {
                ValueChanged = RaiseCommandChanges,
                OnIsTabSelectedChanged = ValidateRequiredFields,
                JobIntervalTypeList = JobIntervalTypeList,
                CalendarBasedList = CalendarBasedList,
                CounterBasedList = CounterBasedList,
                IsInViewMode = _isInViewMode
            };
            _reportFormTab = new JobsMaintainerReportFormTabViewModel(NavigationContext,true, SharedObject, _selectedSystemAreaId)
            {
                IsInViewMode = _isInViewMode,
                ValueChanged = RaiseCommandChanges
            };
            var jobMappedVesselsTab = new JobMaintainerMappedVesselsTabViewModel(NavigationContext, _jobId);

            // An existing job gets five tabs, including mapped vessels and audit logs. A new job
            // gets only details, component mapping and report form.
            if (!string.IsNullOrWhiteSpace(_jobId))
            {
                Items = new TabCollectionViewModel(NavigationContext, true, 
                    _jobDetailsTab,
                    _componentMappingTab,
                    _reportFormTab,
                    jobMappedVesselsTab,
                    new JobsMaintainerAuditLogsTabViewModel(NavigationContext,
                    _jobId)
                    );
            }
            else
            {
                Items = new TabCollectionViewModel(NavigationContext,true,
                    _jobDetailsTab,
                    _componentMappingTab,
                    _reportFormTab
                    );
            }

            // Each tab loads its own view of the shared object once the collection is in place.
            foreach (var item in Items)
            {
                item.Refresh(SharedObject);
            }
        }

        /// <summary>
        /// The report form tab is visible only when neither condition based monitoring nor
        /// certificates is selected. For example, false with IsCertificatesSelected true hides it.
        /// A hidden tab makes SetSave clear PjlId.
        /// </summary>
        private void SetReportFormTab(bool isCbmSelected)
        {
            if (ReportFormTab != null)
            {
                ReportFormTab.IsVisible = !isCbmSelected && !SharedObject.IsCertificatesSelected;
            }
        }


        /// <summary>
        /// When a dictionary is given, all five keys must be present, because the indexer throws on
        /// a missing key. A null value converts to an empty string or false. Any other parameter
        /// type leaves the previous field values as they were.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            _parameter = parameter as Dictionary<string, object>;
            if (_parameter != null)
            {
                _parentId = Convert.ToString(_parameter["ParentId"]);
                _jobId = Convert.ToString(_parameter["JobId"]);
                _createCopy = Convert.ToBoolean(_parameter["CopyJobKey"]);
                _selectedSystemAreaId = Convert.ToString(_parameter["SystemAreaKey"]);
                _isInViewMode= Convert.ToBoolean(_parameter["IsInViewMode"]);
            }
        }

        /// <summary>
        /// View mode takes priority. Otherwise a non-blank job id gives the edit title and a blank
        /// one gives the add title.
        /// </summary>
        private void SetTabTitle()
        {  
            if (_isInViewMode == true)
            {
                Title = Constant.ViewJobTitle;
            }
            else if (!string.IsNullOrWhiteSpace(_jobId)) 
            {
                Title = Constant.EditJobTitle;
            }
            else if (string.IsNullOrWhiteSpace(_jobId))
            {
                Title = Constant.AddJobTitle;
            }

        }

        /// <summary>
        /// Rebuilds the button because the lazy getter would otherwise keep the button from the
        /// previous refresh. The view is then notified.
        /// </summary>
        private void AddToggleEditButton()
        {
            _toggleEditModeButton = GetToggleEditModeButton();
            RaisePropertyChanged(() => ToggleEditModeButton);
        }

        /// <summary>
        /// Returns a container MenuItem holding one icon-only Edit entry bound to
        /// ToggleEditCommand. It returns null for new jobs and for edit mode.
        /// </summary>
        private MenuItem GetToggleEditModeButton()
        {
            if (!string.IsNullOrWhiteSpace(_jobId) && _isInViewMode == true)
            {
                var addCommentsViewModel = new MenuItem();

                var editJob = new MenuItem("Edit", "Edit", new ResourceIcon("EditGeometry"),
                ToggleEditCommand)
                {
                    DisplaySize = DisplaySize.Icon,
                };
                addCommentsViewModel.Items.Add(editJob);
                return addCommentsViewModel;
            }
            return null;
        }

        

        /// <summary>
        /// With no job id, or if the fetch is cancelled, jobDetails stays null and an empty shared
        /// object is created. The handlers are attached to whichever new object results, so save
        /// results and property changes reach this view model.
        /// </summary>
        private async Task GetJobDetails(CancellationToken cancelToken)
        {
            AddIsBusy();
            GenericJobDetail jobDetails = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_jobId))
                {
                    jobDetails = await VMService.DataService.PMSLibraryService.GetGenericJobDetailsByJobId(_jobId, cancelToken);
                }
                
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (jobDetails != null)
            {
                // In copy mode the loaded details are copied into a new object through
                // SetCopyDetails instead of wrapping the loaded job.
                if (_createCopy)
                {
                    SharedObject = new GenericJobDetailViewModel(NavigationContext);
                    SharedObject.SetCopyDetails(jobDetails);
                }
                else
                {
                    SharedObject = new GenericJobDetailViewModel(jobDetails, NavigationContext);
                }
                if (!string.IsNullOrWhiteSpace(SharedObject.PgrId))
                {
                    _selectedSystemAreaId = SharedObject.PgrId;
                }
            }
            else
            {
                SharedObject = new GenericJobDetailViewModel(NavigationContext);
            }
             
            SharedObject.SaveExecuted += SharedObject_SaveExecuted;
            SharedObject.PropertyChanged += SharedObject_PropertyChanged;
        }

        /// <summary>
        /// Any property change on the shared object re-evaluates Save, Cancel and ToggleEdit.
        /// </summary>
        private void SharedObject_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Acts only on a successful save that produced a PjbId. It sends the id as a string on
        /// "RefreshGenericJobs" and then starts the guidance upload without awaiting it. That
        /// upload sends true as a bool on the same token, so listeners registered for each type
        /// receive their own message.
        /// </summary>
        private void SharedObject_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            if (eventArgs != null && eventArgs.Data)
            {
                if (SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.PjbId))
                {
                    Messenger.Default.Send(SharedObject.PjbId, "RefreshGenericJobs");
                    _ = SaveGuidanceDocuments();
                }
            }
        }

        /// <summary>
        /// Fetches the hierarchy only when an area id is set. The list is stored in descending
        /// Index order, and null is stored when the result is empty.
        /// </summary>
        private async Task GetSystemAreaPath(CancellationToken cancelToken)
        {
            List<SystemAreaHierarchyResponse> areaPathList = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_selectedSystemAreaId))
                {
                    areaPathList = await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaHierarchy(_selectedSystemAreaId, cancelToken);
                }
            }
            catch (OperationCanceledException) { }

            if (areaPathList != null && areaPathList.Any())
            {
                SystemAreaHierarchyList = areaPathList.OrderByDescending(x => x.Index).ToList();
            }
            else
            {
                SystemAreaHierarchyList = null;
            }
        }

        //Get Job Drop downs 
        private async Task GetJobDropDownsBasedOnAttributes(CancellationToken token)
        {
            // The three calls run one after another. If one is cancelled, the later lists stay
            // empty, and the Any() checks below then leave the existing properties unchanged.
            List<MaintenanceAttributeLookup> jobAttributeList = new List<MaintenanceAttributeLookup>();
            List<Lookup> counterBasedList = new List<Lookup>();
            List<Lookup> calenderBasedList = new List<Lookup>();
            // Both attribute groups are requested in one call and split below by LookupCode.
            List<JobAttributeEnum> lookupCodes = new List<JobAttributeEnum>();
            lookupCodes.Add(JobAttributeEnum.ScheduleType);
            lookupCodes.Add(JobAttributeEnum.JobIntervalType);

            try
            {
                counterBasedList = await VMService.DataService.VesselServiceCoreAPI.GetJobIntervalTypes(false, token);
                calenderBasedList = await VMService.DataService.VesselServiceCoreAPI.GetJobIntervalTypes(true, token);
                jobAttributeList = await VMService.DataService.VesselServiceCoreAPI.GetJobAttributes(lookupCodes, token);
            }
            catch (OperationCanceledException) { }


            if (calenderBasedList != null && calenderBasedList.Any())
            {
                CalendarBasedList = new List<Lookup>(calenderBasedList);
            }
            if (counterBasedList != null && counterBasedList.Any())
            {
                CounterBasedList = new List<Lookup>(counterBasedList);
            }


            if (jobAttributeList != null && jobAttributeList.Any())
            {
                // Each collection keeps only the entries whose LookupCode equals the enum's key
                // value, ordered by SortOrder.
                ScheduleList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(NavigationContext, 
                    jobAttributeList
                    .Where(x => x.LookupCode.Equals(JobAttributeEnum.ScheduleType.GetKeyValue()))
                    .OrderBy(x => x.SortOrder)
                    .ToList());
                JobIntervalTypeList = new SpecialisedObservableCollection<MaintenanceAttributeLookup>(NavigationContext, 
                    jobAttributeList
                    .Where(x => x.LookupCode.Equals(JobAttributeEnum.JobIntervalType.GetKeyValue()))
                    .OrderBy(x => x.SortOrder)
                    .ToList());
            }
        }

        //Get Linked Hazocc Reported On Job Count
        private async Task GetLinkedHazoccReportedOnJobCount(CancellationToken token)
        {
            // Only saved jobs can have hazocc reports linked, so new jobs skip the call.
            if (!string.IsNullOrWhiteSpace(_jobId))
            {
                AddIsBusy();
                int linkedHazoccReportedOnJobCount = 0;
                try
                {
                    HazoccReportedOnJobRequest request = new HazoccReportedOnJobRequest()
                    {
                        PmsLibraryJobId = _jobId
                    };
                    linkedHazoccReportedOnJobCount = await VMService.DataService.VesselHazoccService.GetLinkedHazoccReportedOnJobCount(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (linkedHazoccReportedOnJobCount != 0)
                {
                    LinkedHazoccCount = linkedHazoccReportedOnJobCount;
                }
            }
        }

        /// <summary>
        /// Opens the accident reports dialog for this job. JobType combines the sub type and the
        /// type, so JobSubTypeName "A" and JobTypeName "B" give "A - B". A blank sub type gives
        /// just "B".
        /// </summary>
        private void ViewAccidentReports()
        {
            var pmsNavigationParameter = new PMSNavigationParameter
            {
                IsFromJobMaintaince = true,
                PmsLibraryJobId = _jobId,
                SystemAreaId = _selectedSystemAreaId,
                JobName = SharedObject?.JobName,
                JobType = SharedObject != null ? (SharedObject.JobSubTypeName != null  && !string.IsNullOrWhiteSpace(SharedObject.JobSubTypeName) ? SharedObject.JobSubTypeName + " - " + SharedObject.JobTypeName : SharedObject.JobTypeName) : null,

            };

            VMService.ModuleNavigationService.Common.NavigateToViewAccidentReportsDialog(NavigationContext, pmsNavigationParameter);
        }
        #endregion

        #region Commands Methods

        private bool CanSave()
        {
            return SharedObject != null && (SharedObject.IsDirty || CheckIsTabDirty());
        }
        /// <summary>
        /// Validation gates the save. The save itself runs without being awaited, so this command
        /// handler returns at once.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                _ = SaveAsync();
            }
        }

        /// <summary>
        /// Tab state is copied into the shared object before Save. Closing the screen happens later
        /// through the SaveExecuted handler, not here.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();

            SetSave();

            try
            {
                if (SharedObject != null)
                {
                    await SharedObject.Save();
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Matches exact tab types with GetType(), so subclasses are not matched. The component
        /// mapping tab contributes only while it is visible.
        /// </summary>
        private void SetSave()
        {
            foreach (var item in Items)
            {
                if (item.GetType() == typeof(JobsMaintainerDetailsTabViewModel))
                {
                    ((JobsMaintainerDetailsTabViewModel)item).SetSave();
                }
                else if (item.GetType() == typeof(JobsMaintainerParameterTabViewModel))
                {
                    ((JobsMaintainerParameterTabViewModel)item).SetSave();
                }
                else if (item.GetType() == typeof(JobsMaintainerComponentMappingTabViewModel))
                {
                    if (item.IsVisible)
                    {
                        ((JobsMaintainerComponentMappingTabViewModel)item).SetSave();
                    }
                }
            }

            // In copy mode, clearing PjbId means the saved record is not tied to the source job's
            // id.
            if (_createCopy)
            {
                SharedObject.PjbId = null;
            }
            SharedObject.JobName = SharedObject.JobName.Trim();

            // A hidden report form means none is linked, so PjlId is cleared before saving.
            if ((ReportFormTab != null) && (!ReportFormTab.IsVisible))
            {
                SharedObject.PjlId = null;
            }
        }

        /// <summary>
        /// Discards edits by clearing the dirty flags and reloading with the stored parameters. A
        /// screen opened in view mode therefore returns to view mode.
        /// </summary>
        private void Cancel()
        {
            AddIsBusy();
            if (Items != null)
            {
                foreach (var item in Items)
                {
                    item.ClearIsDirty();
                }
                NavigationContext?.ClearIsDirty();
            }
            RemoveIsBusy();
            _ = RefreshAsync(_parameter);
        }

        private bool CanCancel()
        {
            return SharedObject != null && (SharedObject.IsDirty || CheckIsTabDirty());
        }

        /// <summary>
        /// Besides each tab's IsDirty flag, it checks details attachments, component schedule tasks
        /// and parameter tab changes. The first tab with IsDirty set ends the loop with true.
        /// </summary>
        private bool CheckIsTabDirty()
        {
            var result = false;
            if (Items != null && Items.Any())
            {
                foreach (var item in Items)
                {
                    TabItemViewModel temp = item;

                    if (temp is JobsMaintainerDetailsTabViewModel)
                    {
                        JobsMaintainerDetailsTabViewModel jobsMaintainerDetailsTab = (JobsMaintainerDetailsTabViewModel)temp;
                        result = ((jobsMaintainerDetailsTab != null) && (jobsMaintainerDetailsTab.AttachmentAndLinksCollection != null) && jobsMaintainerDetailsTab.AttachmentAndLinksCollection.Any(x => x.IsDirty)) || result;
                    }
                    else if (temp is JobsMaintainerComponentMappingTabViewModel)
                    {
                        var _componentMappingTab = (JobsMaintainerComponentMappingTabViewModel)temp;
                        result = _componentMappingTab.CheckForDirtyScheduleTasks() || result;
                    }
                    else if (temp is JobsMaintainerParameterTabViewModel)
                    {
                        var _parameterTab = (JobsMaintainerParameterTabViewModel)temp;
                        result = _parameterTab.CheckForDirty() || result;
                    }

                    if (item.IsDirty)
                    {
                        result = true;
                        break;
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// Repeats the SetSave steps without the visibility check on the component tab and without
        /// the parameter tab, then saves. Unlike SaveAsync, it lets OperationCanceledException
        /// propagate, and it requires ReportFormTab to be set.
        /// </summary>
        private async Task SaveJob()
        {
            AddIsBusy();

            foreach (var item in Items)
            {
                if (item.GetType() == typeof(JobsMaintainerDetailsTabViewModel))
                {
                    ((JobsMaintainerDetailsTabViewModel)item).SetSave();
                }
                else if (item.GetType() == typeof(JobsMaintainerComponentMappingTabViewModel))
                {
                    ((JobsMaintainerComponentMappingTabViewModel)item).SetSave();
                }
            }

            if (_createCopy)
            {
                SharedObject.PjbId = null;
            }
            SharedObject.JobName = SharedObject.JobName.Trim();

            if(!ReportFormTab.IsVisible)
            {
                SharedObject.PjlId = null;
            }

            try
            {
                await SharedObject.Save();
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SaveAttachments()
        {
        }

        /// <summary>
        /// Opens the vessel listing item only when the header has both a name and an id.
        /// </summary>
        private void NavigateVessel()
        {
            if (VesselHeaderDetail != null && !string.IsNullOrWhiteSpace(VesselHeaderDetail.Name) && !string.IsNullOrWhiteSpace(VesselHeaderDetail.Id))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(VesselHeaderDetail.Id);
            }
        }

        private bool CanToggleEdit()
        {
            return _isInViewMode;
        }

        /// <summary>
        /// A null result, such as a dismissed dialog, or a false result leaves the screen in view
        /// mode.
        /// </summary>
        private void Confirm(bool? confirmEditMode)
        {
            if (confirmEditMode.HasValue && confirmEditMode.Value)
            {
                ToggleEdit();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// A one-way switch to edit mode. The title becomes edit or add according to the job id,
        /// and each tab that exists is told to leave view mode.
        /// </summary>
        private void ToggleEdit()
        {
            _isInViewMode = false;
            SetTabTitle();
            if (_jobDetailsTab != null)
            {
                _jobDetailsTab.SetEditMode();
            }
            if (_componentMappingTab != null)
            {
                _componentMappingTab.IsInViewMode = _isInViewMode;
            }
            if (_reportFormTab != null)
            {
                _reportFormTab.IsInViewMode = _isInViewMode;
            }
            if (_jobParameterTab != null)
            {
                _jobParameterTab.IsViewMode = _isInViewMode;
            }
        }

        /// <summary>
        /// Runs when the component mapping tab's selection changes. The checks run in order: type,
        /// then the CMT task type for condition monitoring jobs, then interval, then the details
        /// tab's own check. The first failure sends the user back to the details tab.
        /// </summary>
        private void ValidateRequiredFields()
        {
            if (string.IsNullOrWhiteSpace(SharedObject.PjcId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Select type.");
                UnselectComponentTab();
            }
            else if ((SharedObject.PjcId == JobType.ConditionMonitoringTask.GetKeyValue()) && string.IsNullOrWhiteSpace(SharedObject.CbtId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Select CMT task type.");
                UnselectComponentTab();
            }
            else if (SharedObject.Entity.JobIntervalValue == null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Select interval type.");
                UnselectComponentTab();
            }
            else if(!_jobDetailsTab.CanSelectComponentMappingTab())
            {
                UnselectComponentTab();
            }
        }

        private void UnselectComponentTab()
        {
            _componentMappingTab.IsSelected = false;
            _jobDetailsTab.IsSelected = true;
        }

        #endregion

        /// <summary>
        /// Uploads dirty attachments from the details tab under the Guidance category, and only
        /// when the saved job has a PjbId. The loop runs to its end before the screen is cleaned
        /// and closed.
        /// </summary>
        private async Task SaveGuidanceDocuments()
        {
            foreach (var item in Items)
            {
                if (item.GetType() == typeof(JobsMaintainerDetailsTabViewModel))
                {
                    JobsMaintainerDetailsTabViewModel detailsTab = (JobsMaintainerDetailsTabViewModel)item;
                    if (detailsTab != null && detailsTab.AttachmentAndLinksCollection != null && detailsTab.AttachmentAndLinksCollection.Any(x => x.IsDirty) && SharedObject != null && !string.IsNullOrWhiteSpace(SharedObject.PjbId))
                    {
                        AddIsBusy();
                        bool isAttachmentsSaved = false;

                        try
                        {
                            isAttachmentsSaved = await detailsTab.AttachmentAndLinksCollection.UploadAttachments(null, SharedObject.PjbId, DocumentCategory.Guidance);

                        }
                        catch (OperationCanceledException) { }
                        finally
                        {
                            RemoveIsBusy();
                        }
                    }
                }
            }
            // Dirty and busy state are cleared before closing, so the navigation context does not
            // treat the closing screen as having unsaved changes.
            ClearIsDirty();
            NavigationContext?.ClearIsDirty();
            ClearIsBusy();
            Messenger.Default.Send(true, "RefreshGenericJobs");
            CloseAfterSave();
        }


        #region Cleanup

        /// <summary>
        /// Removes the messenger registration and the shared object handlers before cleaning up, so
        /// no callbacks reach the disposed view model. The tab fields are cleaned up as well as the
        /// Items collection.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "ConditionBasedMonitoringJob", SetReportFormTab);
            if (_sharedObject != null)
            {
                _sharedObject.SaveExecuted -= SharedObject_SaveExecuted;
                _sharedObject.PropertyChanged -= SharedObject_PropertyChanged;
                _sharedObject.Cleanup();
                _sharedObject = null;
            }
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }
            if (_systemAreaHierarchyList != null)
            {
                _systemAreaHierarchyList.Clear();
                _systemAreaHierarchyList = null;
            }

            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_parameter != null)
            {
                _parameter.Clear();
                _parameter = null;
            }
            if (_jobDetailsTab != null)
            {
                _jobDetailsTab.Cleanup();
                _jobDetailsTab = null;
            }
            if (_componentMappingTab != null)
            {
                _componentMappingTab.Cleanup();
                _componentMappingTab = null;
            }
            if (_reportFormTab != null)
            {
                _reportFormTab.Cleanup();
                _reportFormTab = null;
            }
            if (_jobParameterTab != null)
            {
                _jobParameterTab.Cleanup();
                _jobParameterTab = null;
            }
            if (_counterBasedList != null)
            {
                _counterBasedList.Clear();
                _counterBasedList = null;
            }
            if (_calendarBasedList != null)
            {
                _calendarBasedList.Clear();
                _calendarBasedList = null;
            }
            if (_jobIntervalTypeList != null)
            {
                _jobIntervalTypeList.Cleanup();
                _jobIntervalTypeList = null;
            }
            if (_scheduleList != null)
            {
                _scheduleList.Cleanup();
                _scheduleList = null;
            }
            // Clearing the command fields means the getters would create new commands if they were
            // read again.
            _saveCommand = null;
            _cancelCommand = null;
            _navigateVesselCommand = null;
            _toggleEditCommand = null;
            if (_viewAccidentReportsCommand != null)
            {
                _viewAccidentReportsCommand = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
