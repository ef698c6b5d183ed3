/*
 * Backs a scrolling, paged list of generic maintenance jobs with search filters and per-job
 * actions. Filter properties are read by GetItems each time the base collection calls it to fetch
 * a page. Selecting a job enables the Edit, View, Delete, Copy To Vessel and Push Changes
 * commands, whose enabled state is re-queried through RaiseCommandChanges. A "RefreshGenericJobs"
 * message or a successful delete reloads the list through Refresh. Cleanup undoes the messenger
 * registration and drops the cached commands and menu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JobMaintainer
{
    public class JobsMaintainerScrollCollectionViewModel : BaseScrollCollection<GenericSearchJobResponseViewModel>
    {
        private List<MenuItem> _contextMenu;
        private string _jobName;
        /// <summary>
        /// Starts at All rather than null, so CanSearchJob lets a search run before the user picks
        /// a criticality.
        /// </summary>
        private Criticality? _selectedCriticality = Criticality.All;
        private string _jobTypeId;
        private string _categoryId;
        private string _jobIntervalTypeId;
        private bool _isJsaRequired;
        private GenericSearchJobResponseViewModel _selectedJobDescription;
        private MaintenanceAttributeLookup _originalSource;
        public System.Action OnClearAction;
        /// <summary>
        /// Built on first read. Building it creates the Edit, Delete, Copy To Vessel and Push
        /// Changes commands, which RaiseCommandChanges refreshes only once they exist.
        /// </summary>
        public List<MenuItem> ContextMenu => _contextMenu ?? (_contextMenu = InitialiseContextMenu());

        public string JobName
        {
            get { return _jobName; }
            set { Set(() => JobName, ref _jobName, value); }
        }

        public Criticality? SelectedCriticality
        {
            get { return _selectedCriticality; }
            // Raises command changes on a real change because CanSearchJob depends on this value.
            set
            {
                if (Set(() => SelectedCriticality, ref _selectedCriticality, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public string JobTypeId
        {
            get { return _jobTypeId; }
            set { Set(() => JobTypeId, ref _jobTypeId, value); }
        }

        public string Category
        {
            get { return _categoryId; }
            set { Set(() => Category, ref _categoryId, value); }
        }

        public string JobIntervalTypeId
        {
            get { return _jobIntervalTypeId; }
            set { Set(() => JobIntervalTypeId, ref _jobIntervalTypeId, value); }
        }

        public bool IsJsaRequired
        {
            get { return _isJsaRequired; }
            set { Set(() => IsJsaRequired, ref _isJsaRequired, value); }
        }

        public GenericSearchJobResponseViewModel SelectedJobDescription
        {
            get { return _selectedJobDescription; }
            // Edit, View, Delete, Copy To Vessel and Push Changes all test this selection, so a
            // change re-queries their enabled state.
            set
            {
                if (Set(() => SelectedJobDescription, ref _selectedJobDescription, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public MaintenanceAttributeLookup OriginSource
        {
            get { return _originalSource; }
            set { Set(() => OriginSource, ref _originalSource, value); }
        }

        RelayCommand _editCommand;
        public RelayCommand EditCommand => _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit));

        RelayCommand _viewCommand;
        public RelayCommand ViewCommand => _viewCommand ?? (_viewCommand = new RelayCommand(ViewJob, CanView));

        RelayCommand _deleteCommand;
        public RelayCommand DeleteCommand => _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete));

        RelayCommand _copyToVesselCommand;
        public RelayCommand CopyToVesselCommand => _copyToVesselCommand ?? (_copyToVesselCommand = new RelayCommand(CopyToVessel, CanCopyToVessel));

        RelayCommand _searchCommand;
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(SearchJob, CanSearchJob));

        RelayCommand _clearCommand;
        public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(ClearSearch));
        RelayCommand _pushChangesToVesselCommand;
        public RelayCommand PushChangesToVesselCommand => _pushChangesToVesselCommand ?? (_pushChangesToVesselCommand = new RelayCommand(PushChangesToVessel, CanPushChangesToVessel));

        public JobsMaintainerScrollCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
            // The same token and handler must be passed to Unregister in Cleanup. Without that,
            // the messenger keeps delivering refresh messages to this instance.
            Messenger.Default.Register<bool>(this, "RefreshGenericJobs", RefreshJob);
        }

        /// <summary>
        /// Refreshes the command states before the base class handles the change.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Called by the base collection with the paging request. It sends the current filters to
        /// the job search service and wraps each returned job in a row view model with the page
        /// metadata. Criticality, JSA and origin source are added to the request only when set. For
        /// example, leaving IsJsaRequired false leaves JsaRequired unset instead of asking for jobs
        /// without a JSA.
        /// </summary>
        protected override async Task<ScrollResult<List<GenericSearchJobResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            var jobsMaintainerList = new PagedResponse<List<GenericSearchJobResponse>>();
            var searchRequest = new GenericSearchJobRequest
            {
                CategoryId = Category,
                JobIntervalTypeId = JobIntervalTypeId,
                JobName = JobName,
                JobTypeId = JobTypeId
            };
            if (SelectedCriticality != null)
            {
                // The enum's key value is converted to a 16-bit number for the request's
                // IsCritical field.
                searchRequest.IsCritical = Convert.ToInt16(EnumsHelper.GetKeyValue(SelectedCriticality.Value));
            }
            if (IsJsaRequired)
            {
                searchRequest.JsaRequired = true;
            }
            if (OriginSource != null)
            {
                searchRequest.OriginSourceId = OriginSource.AttributeId;
            }
            // A cancelled search is swallowed and leaves the response created above in place. Any
            // other exception propagates once the busy flag has been removed in finally.
            try
            {
                jobsMaintainerList = await VMService.DataService.PMSLibraryService.SearchGenericJobs(searchRequest, request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // A null response or null Result yields an empty scroll result instead of throwing.
            if (jobsMaintainerList != null && jobsMaintainerList.Result != null)
            {
                var data = jobsMaintainerList.Result.Select(x => new GenericSearchJobResponseViewModel(x, NavigationContext)).ToList();
                return new ScrollResult<List<GenericSearchJobResponseViewModel>>(data,
                jobsMaintainerList.TotalPages,
                jobsMaintainerList.TotalRecords,
                jobsMaintainerList.PageSize,
                jobsMaintainerList.PageNumber);
            }
            return ScrollResult<List<GenericSearchJobResponseViewModel>>.EmptyResult();
        }
        private void RefreshJob(bool result)
        {
            // Only a true message payload triggers a reload; false is ignored.
            if (result)
            {
                Refresh();
            }
        }
        public void SearchJob()
        {
            Refresh();
        }
        /// <summary>
        /// Resets name, criticality, job type, interval and JSA filters. Category and OriginSource
        /// are left as they are, and the list is not reloaded. Any extra reset is left to
        /// OnClearAction.
        /// </summary>
        private void ClearSearch()
        {
            JobName = null;
            SelectedCriticality = Criticality.All;
            JobTypeId = null;
            JobIntervalTypeId = null;
            IsJsaRequired = false;
            if (OnClearAction != null)
                OnClearAction();
        }

        private bool CanSearchJob()
        {
            // Only a non-null criticality is required; the other filters may all be empty.
            return SelectedCriticality != null;
        }
        /// <summary>
        /// SearchCommand and EditCommand are read through their properties, which creates them if
        /// missing, so their null checks always pass. The remaining commands are checked through
        /// their backing fields, so a command not yet created is skipped.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if(SearchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }

            if (_copyToVesselCommand != null)
            {
                CopyToVesselCommand.RaiseCanExecuteChanged();
            }           

            if (EditCommand != null)
            {
                EditCommand.RaiseCanExecuteChanged();
            }

            if (_deleteCommand != null)
            {
                DeleteCommand.RaiseCanExecuteChanged();
            }

            if (_viewCommand != null)
            {
                ViewCommand.RaiseCanExecuteChanged();
            }
            if (_pushChangesToVesselCommand != null)
            {
                PushChangesToVesselCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Holds four entries in this order. View has no menu entry and is reached only through
        /// ViewCommand.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            var toolList = new List<MenuItem>();

            toolList.Add(new MenuItem
            {
                Label = "Edit",
                Command = EditCommand,
                Icon = new ResourceIcon("EditGeometry")
            });

            toolList.Add(new MenuItem
            {
                Label = "Delete",
                Command = DeleteCommand,
                Icon = new ResourceIcon("DeleteGeometry")
            });

            toolList.Add(new MenuItem
            {
                Label = "Copy To Vessel",
                Command = CopyToVesselCommand,
                Icon = new ResourceIcon("CopyGeometry")
            });

            toolList.Add(new MenuItem
            {
                Label = "Push Changes to Vessel",
                Command = PushChangesToVesselCommand,
                Icon = new ResourceIcon("PublishOptimisedRelieverGeometry")
            });

            return toolList;
        }

        #region COPY TO VESSEL

        bool CanCopyToVessel()
        {
            return SelectedJobDescription != null;
        }

        /// <summary>
        /// Passes the selected job's SystemAreaId as PgrId along with its JobId.
        /// </summary>
        void CopyToVessel()
        {
            if (SelectedJobDescription != null)
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateJobCopyToVesselView(NavigationContext, new PMSLibraryNavigationParameter() { JobId = this.SelectedJobDescription.JobId,PgrId= SelectedJobDescription.SystemAreaId });
            }
        }
        #endregion

        bool CanDelete()
        {
            return SelectedJobDescription != null;
        }
        /// <summary>
        /// Deletion runs only after the user confirms in the dialog.
        /// </summary>
        private void Delete()
        {
            DialogParameters parameters = new DialogParameters
            {
                Content = "Are you sure you want to delete the selected item?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = delegate (bool? value)
                {
                    // A null result from a dismissed dialog and a false result both skip the
                    // delete.
                    if (Equals(value, true))
                    {
                        // Started without awaiting, so the dialog callback returns immediately
                        // while the delete runs.
                        _ = DeleteJobAsync();
                    }
                }
            };
            VMService.DialogService.Confirm(parameters);

        }
        /// <summary>
        /// Replaces the current cancellation token with a fresh one before calling the service. The
        /// job id is read from the selection at this point, after confirmation.
        /// </summary>
        async Task DeleteJobAsync()
        {
            this.AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            var jobId = this.SelectedJobDescription.JobId;
            try
            {
                // A blank id skips the service call. The response stays null, so no alert or
                // refresh follows.
                if (!string.IsNullOrWhiteSpace(jobId))
                {
                    response = await VMService.DataService.PMSLibraryService.DeleteGenericJob(jobId, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // Only a successful operation shows the confirmation alert and reloads the list.
            // Failure and cancellation are silent.
            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Job deleted successfully.");
                Refresh();
            }
        }
        #region Edit

        bool CanEdit()
        {
            return SelectedJobDescription != null;
        }

        /// <summary>
        /// Edit and View call the same navigation and differ only in the fifth argument: false
        /// here, true in ViewJob.
        /// </summary>
        void Edit()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditJobsMaintainer( _selectedJobDescription.JobId,
                                                                                                 _selectedJobDescription.SystemAreaId, ID, false, false, NavigationContext);
        }

        bool CanView()
        {
            return SelectedJobDescription != null;
        }

        void ViewJob()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditJobsMaintainer( _selectedJobDescription.JobId,
                                                                                                _selectedJobDescription.SystemAreaId, ID, false, true, NavigationContext);

        }
        #endregion

        /// <summary>
        /// Writes the category backing field directly, bypassing Set, so no property-change
        /// notification is raised for Category before the reload.
        /// </summary>
        public void RefreshComponentMaintainer(string categoryId)
        {
            this._categoryId = categoryId;
            this.Refresh();
        }

        private bool CanPushChangesToVessel()
        {
            // Needs both a selected job and the permission granted by a security key for the
            // MarineMaintenance module.
            return SelectedJobDescription != null && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "73EB00E5-4B34-4AAA-AB05-5E3A4A6D86FF").Permission;
        }
        private void PushChangesToVessel()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigatePushJobUpdatesWizardView(NavigationContext, new MarineMaintenanceParameter { JobId = SelectedJobDescription.JobId });
        }

        /// <summary>
        /// Command fields are nulled so any later read of a command property builds a new command.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, "RefreshGenericJobs", RefreshJob);
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }
            if (_selectedJobDescription != null)
            {
                // The selected row view model is cleaned up before the reference is dropped.
                _selectedJobDescription.Cleanup();
                _selectedJobDescription = null;
            }
            _editCommand = null;
            _deleteCommand = null;
            _clearCommand = null;
            _copyToVesselCommand = null;
            _searchCommand = null;
            _viewCommand = null;
            _pushChangesToVesselCommand = null;
            if (OnClearAction != null)
                OnClearAction = null;

            if (OriginSource != null)
                OriginSource = null;
            
            // Runs last, after this class has released its own state.
            base.Cleanup();
        }
    }
}
