/*
 * Loads and shows the task breakdown of a management of change record, and lets the user open a
 * linked job safety analysis in its own module. Refresh copies the record and vessel ids from the
 * navigation parameter, then starts a load without waiting for it. The load swaps in a fresh
 * cancellation token, fetches control rights when the record is sent to office, builds the
 * TaskDetailsCollection once, passes it the record id and e-permit flag, and then refills it from
 * the task breakdown service. The collection's RefreshTab callback calls Refresh again, so changes
 * inside the collection reload the tab.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.JobSafetyAnalysis;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
using Services = EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    /// <summary>
    /// ApproveTaskDetailsTabViewModel shows the task details of a management of change record
    /// </summary>
    public class ApproveTaskDetailsTabViewModel : TabItemViewModel<ManagementOfChangeParameter>
    {
        /// <summary>
        /// Run by Refresh only after one breakdown request has finished without being cancelled;
        /// Cleanup sets it to null.
        /// </summary>
        public Action RefreshTaskTabAction;
        /// <summary>
        /// Set to true once a breakdown request for a non-blank record id returns, and never set
        /// back to false here.
        /// </summary>
        private bool _taskCollectionInitialized;
        private string _vesselId;
        private string _vesselName;
        private string _modId;
        /// <summary>
        /// Filled only when the record is sent to office; otherwise it stays null or keeps an
        /// earlier result. It reaches the collection only through the shared-response constructor.
        /// </summary>
        private List<string> _availableActionRights;
        private TaskDetailsCollection _taskDetailsList;
        /// <summary>
        /// After each load this value is copied to the collection and to every task item, so it
        /// should be set before a refresh.
        /// </summary>
        private bool _isVesselConfigEPermitChecked;
        private RelayCommand<LinkedJsaDetailViewModel> _navigateJSACommand;
        #region 'Properties'

        /// <summary>
        /// TaskDetailsList property is to hold the collection of selected task details
        /// </summary>
        public TaskDetailsCollection TaskDetailsList
        {
            get { return _taskDetailsList; }
            set { Set(() => TaskDetailsList, ref _taskDetailsList, value); }
        }

        /// <summary>
        /// IsVesselConfigEPermitChecked property holds whether the vessel configuration e-permit is checked
        /// </summary>
        public bool IsVesselConfigEPermitChecked
        {
            get { return _isVesselConfigEPermitChecked; }
            set { Set(() => IsVesselConfigEPermitChecked, ref _isVesselConfigEPermitChecked, value); }
        }

        /// <summary>
        /// NavigateJSACommand is used to navigate to JobSafetyAnalysis module for viewing linked JSAs
        /// </summary>
        public RelayCommand<LinkedJsaDetailViewModel> NavigateJSACommand
        {
            get
            {
                // The command is created on first read and reused after that; Cleanup clears it so
                // a later read makes a new one.
                if (_navigateJSACommand == null)
                {
                    _navigateJSACommand = new RelayCommand<LinkedJsaDetailViewModel>(GetJSASummaryData);
                }
                return _navigateJSACommand;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Parameterized constructor of ApproveTaskDetailsTabViewModel
        /// </summary>
        /// <param name="context">This will be passed by the framework at the time of new instance creation in 
        /// reflection operation</param>
        public ApproveTaskDetailsTabViewModel(INavigationContext context) :
            base(context, "TASK DETAILS")
        {
        }

        /// <summary>
        /// Default constructor of ApproveTaskDetailsTabViewModel
        /// </summary>
        public ApproveTaskDetailsTabViewModel() :
            base(Services.Default.NavigationContext.DesignContext(), "TASK DETAILS")
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        #region 'Public Methods'

        /// <summary>
        /// Refreshes the TaskDetailsTab.
        /// </summary>
        public override void Refresh(ManagementOfChangeParameter parameter)
        {
            // Runs first so the record and vessel ids are current before the callback and the
            // async load use them.
            ExtractParameters(parameter);

            // Skipped on the first refresh because no task list has been loaded yet.
            if (_taskCollectionInitialized)
                RefreshTaskTabAction?.Invoke();

            // The task is discarded, so Refresh returns before the data arrives and callers cannot
            // await the load.
            _ = SetMOCTaskDetails();
        }

        private async Task SetMOCTaskDetails()
        {
            // The old token is released before a new one is made, so the token from an earlier
            // refresh is not used for this load.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            // Awaited before the list is built because the shared-response constructor takes the
            // rights list.
            await GetMOCRights(_modId, token);

            // Does nothing when the collection already exists, so rights fetched on later
            // refreshes do not reach it.
            InitialiseTaskDetailsList();

            SetTaskListParameters();

            await GetMOCTaskBreakdownList(token);
        }

        /// <summary>
        /// Validates taskDetailsGridItems for saving
        /// </summary>
        public override bool Validate()
        {
            var _isValid = true;

            //Checks for at least one item in the task details grid
            if (TaskDetailsList == null || !TaskDetailsList.Any())
            {
                _isValid = false;
                VMService.DialogService.AlertOnUI(MessageType.Information, "At least one task should be added");
            }

            // The tab is valid only if the base checks also pass; the task check still runs and
            // alerts when base validation fails.
            IsTabValid = base.Validate() && _isValid;

            return IsTabValid;
        }

        /// <summary>
        /// Does nothing for a null row. JobStatusList always holds exactly one status, so
        /// JSAStatusList is always added. JobId, FromDate and ToDate are added only when the row
        /// has them. For example, a row with an id and a start date but no end date sends no
        /// ToDate.
        /// </summary>
        private void GetJSASummaryData(LinkedJsaDetailViewModel jobDetail)
        {
            if (jobDetail != null)
            {
                var JobStatusList = new List<EvraTo.DataServices.Shared.Enumerations.Vessel.JSAStatus>();

                var parameters = new Dictionary<string, object> {
                    { "VesselId", _vesselId },
                    { "IsVesselClickedKey", false },
                    { "VesselName",!string.IsNullOrWhiteSpace(_vesselName)?_vesselName: string.Empty },
                    { "IsFromVesselDashboard", true },
                };
                var status = jobDetail.JobStatus;

                JobStatusList.Add(status);

                // The dictionary is new and has no JSAStatusList key here, so the first branch is
                // the one that runs.
                if (!parameters.ContainsKey("JSAStatusList") && JobStatusList != null && JobStatusList.Any())
                {
                    parameters.Add("JSAStatusList", JobStatusList);
                }
                else if (JobStatusList != null && JobStatusList.Any())
                {
                    parameters["JSAStatusList"] = JobStatusList;
                }
                if(jobDetail != null)
                {
                    if (!string.IsNullOrWhiteSpace(jobDetail.JsaId))
                    {
                        parameters.Add("JobId", jobDetail.JsaId);
                    }
                    if (jobDetail.ProposedStartDate.HasValue)
                    {
                        parameters.Add("FromDate", jobDetail.ProposedStartDate);
                    }
                    if (jobDetail.EstimatedEndDate.HasValue)
                    {
                        parameters.Add("ToDate", jobDetail.EstimatedEndDate);
                    }
                }

                VMService.ModuleNavigationService.JobSafetyAnalysis.NavigateJobSafetyAnalysisView(parameters);
            }
        }

        private bool CanToggleGanttChart()
        {
            return true;
        }
        #endregion

        #region 'Private Methods from patterns'
        /// <summary>
        /// Takes the record id from Parameter, not from _modId, so both come from the same
        /// parameter only when Refresh received Parameter.
        /// </summary>
        private void SetTaskListParameters()
        {
            if (_taskDetailsList != null && Parameter != null)
                _taskDetailsList.SetParameters(Parameter.ModId, _isVesselConfigEPermitChecked);
        }
        /// <summary>
        /// A null parameter or a null vessel keeps the ids from the previous refresh.
        /// </summary>
        private void ExtractParameters(ManagementOfChangeParameter parameter)
        {
            if (parameter != null)
            {
                _modId = parameter.ModId;

                if (parameter.SelectedVessel != null)
                {
                    _vesselId = parameter.SelectedVessel.Identifier;

                    _vesselName = parameter.SelectedVessel.DisplayText;
                }
            }
        }

        private void InitialiseTaskDetailsList()
        {
            if (_taskDetailsList == null)
            {
                // With a detail response as the shared object, the collection is built from that
                // response and the rights. Otherwise it is built from the record id with false.
                if (Parameter != null && Parameter.SharedObject is ManagementOfChangeDetailResponseViewModel mocResponse)
                    TaskDetailsList = new TaskDetailsCollection(NavigationContext, _vesselId, _vesselName, mocResponse, _availableActionRights) { RefreshTab = RefreshTab };
                else
                    TaskDetailsList = new TaskDetailsCollection(NavigationContext, _vesselId, _vesselName, _modId, false) { RefreshTab = RefreshTab };
            }
        }

        /// <summary>
        /// Handed to the collection so that it can reload this tab with the current Parameter.
        /// </summary>
        private void RefreshTab()
        {
            Refresh(Parameter);
        }

        #endregion
        #region 'Service methods'
        private async Task GetMOCRights(string modId, CancellationToken token)
        {
            // Rights are requested only when SendToOffice is true and the record id is not blank.
            if (Parameter != null && Parameter.SendToOffice == true && !string.IsNullOrWhiteSpace(modId))
            {
                AddIsBusy();

                try
                {
                    _availableActionRights = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCControlRights(modId, DataServices.Shared.Enumerations.Common.WorkFlowFunctionalityEnum.TaskDetails, token);

                }
                catch (OperationCanceledException) { }
                // A cancelled request is caught above, so the busy count is still released.
                RemoveIsBusy();
            }
        }

        private async Task GetMOCTaskBreakdownList(CancellationToken token)
        {
            AddIsBusy();

            // Existing items are cleaned up and removed before the reload, so rows are not added
            // twice.
            ClearLists();

            // Builds the collection if it does not exist yet, for example after Cleanup set it to
            // null.
            InitialiseTaskDetailsList();

            List<MOCTaskBreakDownDetail> taskBreakdownList = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    taskBreakdownList = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCTaskBreakdownList(_modId, token);
                    _taskCollectionInitialized = true;
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or cancelled result leaves the cleared collection empty. For example, a
            // reply with three tasks adds three item view models.
            if (taskBreakdownList != null && taskBreakdownList.Any() && _taskDetailsList != null)
            {
                TaskDetailsList.AddRange(taskBreakdownList.Select(task => new MOCTaskBreakDownDetailViewModel(task, NavigationContext) { VesId= _vesselId}));
                // ToList forces the Select to run, so each item gets the vessel id, vessel name
                // and e-permit flag.
                TaskDetailsList.Select(x => { x.SetVesselId(_vesselId, _vesselName); x.SetIsVesselConfigEPermitChecked(IsVesselConfigEPermitChecked); return x; }).ToList();
                // Opens the last row after the items are added.
                TaskDetailsList.OpenLastItem();
                TaskDetailsList.IsVesselConfigEPermitChecked = _isVesselConfigEPermitChecked;
            }
        }
        #endregion
        /// <summary>
        /// Clears Lists of MOC detail lists
        /// </summary>
        private void ClearLists()
        {
            if (_taskDetailsList != null)
            {
                // Items are cleaned up before Clear removes them from the collection.
                _taskDetailsList.CleanupItems();
                _taskDetailsList.Clear();
            }
        }
        #region 'Cleanup'
        public override void Cleanup()
        {
            if (_taskDetailsList != null)
            {
                // The collection is set to null after its cleanup, so a later load builds a new
                // one.
                _taskDetailsList.Cleanup();
                _taskDetailsList = null;
            }
            _navigateJSACommand = null;
            RefreshTaskTabAction = null;
            base.Cleanup();
        }
        #endregion
    }
}
