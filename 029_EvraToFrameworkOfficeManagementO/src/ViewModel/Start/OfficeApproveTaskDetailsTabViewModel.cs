/*
 * Backs the task details tab of an office management-of-change record. Each refresh reads the
 * record and vessel identifiers from the navigation parameter and makes sure one
 * TaskDetailsCollection exists. It then fetches the record's task breakdown from the service and
 * fills the collection with item view models. The collection and the private identifier fields are
 * shared state that is reused across refreshes. A command opens the job safety analysis view for a
 * linked job, passing vessel, status and date values in a keyed dictionary.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class OfficeApproveTaskDetailsTabViewModel : TabItemViewModel<OfficeManagementOfChangeParameter>
    {
        #region Data Variables
        /// <summary>
        /// Filled by ExtractParameters. A null parameter or a null selected vessel leaves the
        /// earlier values in place.
        /// </summary>
        private string _vesselId;
        private string _vesselName;
        private string _modId;
        #endregion

        #region Collection

        private TaskDetailsCollection _taskDetailsList;
        /// <summary>
        /// Created by InitialiseTaskDetailsList on the first refresh and reused on later ones.
        /// Cleanup nulls it, so the next refresh creates it again.
        /// </summary>
        public TaskDetailsCollection TaskDetailsList
        {
            get
            {
                return _taskDetailsList;
            }
            set
            {
                Set(() => TaskDetailsList, ref _taskDetailsList, value);
            }
        }

        #endregion

        #region Commands
        private RelayCommand<LinkedJsaDetailViewModel> _navigateJSACommand;
        public RelayCommand<LinkedJsaDetailViewModel> NavigateJSACommand
        {
            // The command is created on first read. Cleanup nulls the field, so a later read
            // builds a new command.
            get { return _navigateJSACommand ?? (_navigateJSACommand = new RelayCommand<LinkedJsaDetailViewModel>(GetJSASummaryData)); }
        }
        #endregion
        #region Constructor
        public OfficeApproveTaskDetailsTabViewModel(INavigationContext context)
            : base(context, "TASK DETAILS", false)
        {
         
        }

        public OfficeApproveTaskDetailsTabViewModel()
            : base(NavigationContext.DesignContext(), "TASK DETAILS", false)
        {
            if (IsInDesignMode)
            {
               
            }
        }
        #endregion

        #region Refresh
        public override void Refresh(OfficeManagementOfChangeParameter parameter)
        {
            // Order matters here. The identifiers must be extracted before the collection is first
            // created, because its constructor receives them.
            ExtractParameters(parameter);
            InitialiseTaskDetailsList();
            SetTaskListParameters();
            // The task is not awaited, so Refresh returns while the fetch is still running. The
            // busy indicator covers that time.
            var getTask = GetOfficeMOCTaskBreakdownList();
        }

        #endregion
            #region Navigation
            #region Navigate to JSA

            /// <summary>
            /// Navigates to the JSA Module to display the JSA Summary page
            /// </summary>
            /// <param name="jobDetail">The linked job whose JSA is shown</param>
        private void GetJSASummaryData(LinkedJsaDetailViewModel jobDetail)
        {
            if (jobDetail != null)
            {
                // The list holds only the linked job's status and is passed under the
                // JSAStatusList key.
                List<JSAStatus> statusList = new List<JSAStatus>();

                Dictionary<string, object> inputParameters = new Dictionary<string, object>();
                // Each key is added once, since Dictionary.Add throws on a duplicate key. The
                // vessel name falls back to an empty string when it is blank.
                inputParameters.Add("VesselId", _vesselId);
                inputParameters.Add("IsVesselClickedKey", false);

                inputParameters.Add("VesselName", !string.IsNullOrWhiteSpace(_vesselName) ? _vesselName : string.Empty);
                inputParameters.Add("IsFromVesselDashboard", true);

                statusList.Add(jobDetail.JobStatus);

                if (!inputParameters.ContainsKey("JSAStatusList") && statusList != null && statusList.Any())
                {
                    inputParameters.Add("JSAStatusList", statusList);
                }
                else if (statusList != null && statusList.Any())
                {
                    inputParameters["JSAStatusList"] = statusList;
                }


                if (jobDetail != null)
                {
                    // The job id and dates are added only when present, so the target view
                    // receives just the keys that have values.
                    if (!string.IsNullOrWhiteSpace(jobDetail.JsaId))
                    {
                        inputParameters.Add("JobId", jobDetail.JsaId);
                    }

                    if (jobDetail.ProposedStartDate.HasValue)
                    {
                        inputParameters.Add("FromDate", jobDetail.ProposedStartDate);
                    }

                    if (jobDetail.EstimatedEndDate.HasValue)
                    {
                        inputParameters.Add("ToDate", jobDetail.EstimatedEndDate);
                    }
                }

                VMService.ModuleNavigationService.JobSafetyAnalysis.NavigateJobSafetyAnalysisView(inputParameters);
            }
        }
        #endregion Navigate to JSA
        #endregion Navigation

        private bool CanToggleGanttChart()
        {
            return true;
        }

        private void SetTaskListParameters()
        {
            // Uses the Parameter property rather than the Refresh argument. Nothing happens while
            // the collection is missing or no parameter is set.
            if (_taskDetailsList != null && Parameter != null)
            {
                _taskDetailsList.SetParameters(Parameter.ModId);
            }
        }

        private void ExtractParameters(OfficeManagementOfChangeParameter parameter)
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

        #region Initialisation

        private void InitialiseTaskDetailsList()
        {
            // Only the first call builds the collection, so the vessel and record ids given to its
            // constructor come from that refresh. Later record id changes reach it through
            // SetTaskListParameters.
            if (_taskDetailsList == null)
            {
                // Handing over RefreshTab lets the collection rerun the whole tab refresh with the
                // current Parameter.
                TaskDetailsList = new TaskDetailsCollection(NavigationContext, _vesselId, _vesselName, _modId, false)
                {
                    RefreshTab = RefreshTab
                };
                
            }
        }

        private void RefreshTab()
        {
            this.Refresh(Parameter);
        }

        #endregion

        #region Data Calls
        /// <summary>
        /// gets the task breakdown list for office mocs details
        /// </summary>
        private async Task GetOfficeMOCTaskBreakdownList()
        {
            // AddIsBusy here is balanced by RemoveIsBusy in the finally block, whether the call
            // succeeds, is cancelled or is skipped.
            AddIsBusy();
            ClearLists();

            InitialiseTaskDetailsList();

            // Replaces the current cancellation token with a fresh one, which is passed to the
            // service call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<OfficeMOCTaskBreakDownDetail> result = null;

            // A blank record id skips the call, which leaves result null and the list empty. A
            // cancelled call is swallowed with the same outcome.
            try
            {
                //Get the Collection from API
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    result = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCTaskBreakdownList(_modId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null && result.Any() && _taskDetailsList != null)
            {
                // Each new item gets VesId first. Then every item in the list gets the vessel id
                // and name through SetVesselId; after ClearLists these are only the new items.
                // Finally the last item is opened.
                TaskDetailsList.AddRange(result.Select(task => new OfficeMOCTaskBreakDownDetailViewModel(task, NavigationContext) { VesId = _vesselId }));
              
                TaskDetailsList.ToList().ForEach(x => x.SetVesselId(_vesselId, _vesselName));
                
                TaskDetailsList.OpenLastItem();
            }
        }

        #endregion

        private void ClearLists()
        {
            if (_taskDetailsList != null)
            {
                // Items are cleaned up before they are removed from the collection.
                _taskDetailsList.CleanupItems();
                _taskDetailsList.Clear();
            }
        }

        #region Cleanup 
        public override void Cleanup()
        {
            // Nulling the collection means the next Refresh builds a new one through
            // InitialiseTaskDetailsList.
            if (_taskDetailsList != null)
            {
                _taskDetailsList.Cleanup();
                _taskDetailsList = null;
            }
           
            _navigateJSACommand = null;

            base.Cleanup();
        }
        #endregion CleanUp
    }
}
