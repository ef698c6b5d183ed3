/*
 * Lists compliance tasks in a dialog. Refresh builds a task search request, fetches matching task
 * details from the crewing data service, and wraps each one in a UserTaskDetailsViewModel held in
 * CrewTasksList. The refresh parameter is either a ready TaskSearchRequest or a set id string. A
 * set id becomes a request for pending and active tasks with FetchAllTaskDue enabled. The busy
 * indicator is raised around the fetch and lowered in a finally block. Cleanup empties and drops
 * the task list before the base teardown.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    using System.Collections.Generic;
    using System.Linq;
    using GalaSoft.MvvmLight;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Resource;
    using System;

    internal class CrewComplianceTasksDialogViewModel : BaseNavigationViewModel
    {
        #region Members
        private SpecialisedObservableCollection<UserTaskDetailsViewModel> _crewTasksList;
        #endregion Members

        #region Properties

        public SpecialisedObservableCollection<UserTaskDetailsViewModel> CrewTasksList
        {
            get
            {
                return _crewTasksList;
            }

            set
            {
                // MvvmLight's Set raises PropertyChanged only when the reference changes, so
                // assigning a new collection makes the view rebind.
                this.Set(() => this.CrewTasksList, ref _crewTasksList, value);
            }
        }
        #endregion Properties

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="CrewComplianceTasksDialogViewModel"/> class.
        /// </summary>
        public CrewComplianceTasksDialogViewModel() : base("Crew Tasks", "Crew Tasks", null)
        {
            this.ShowTransparentBackground = true;
        }
        #endregion Constructor

        /// <summary>
        /// Searches the data.
        /// </summary>
        /// <param name="parameter">The search request or the set id.</param>
        protected override async void Refresh(object parameter)
        {
            // This busy count is paired with RemoveIsBusy in the finally block, so it is lowered
            // even when the fetch fails or is cancelled.
            this.AddIsBusy();

            TaskSearchRequest taskSearchRequest = null;

            // Any other parameter type, including null, leaves the request null. No service call
            // is made, and the list becomes an empty collection.
            if (parameter is TaskSearchRequest)
            {
                taskSearchRequest = parameter as TaskSearchRequest;
            }
            else if (parameter is string)
            {
                taskSearchRequest = new TaskSearchRequest();
                // Only Pending and Active tasks are requested. Their key values are converted to
                // ints for the status list.
                List<Int32> taskStatusList = new List<int>() { Convert.ToInt32(UserTaskStatus.Pending.GetKeyValue()), Convert.ToInt32(UserTaskStatus.Active.GetKeyValue()) };
                taskSearchRequest.UserTaskStatusList = taskStatusList;
                taskSearchRequest.SetId = parameter as string;
                taskSearchRequest.FetchAllTaskDue = true;
            }

            List<UserTaskDetails> data = new List<UserTaskDetails>();
            // The previous token is released before a new one is created, and the fetch reads the
            // new one through GetCurrentCancellationToken.
            this.ReleaseCurrentCancelationToken();
            var cancelToken = this.CreateCurrentCancelationToken();
            
            try
            {
                if (taskSearchRequest != null)
                {
                    // If this call is cancelled, the exception is swallowed and data stays as the
                    // empty list, so the dialog shows no tasks.
                    data = await this.VMService.DataService.CrewingDataserviceAPI.SearchUserTaskDetails(taskSearchRequest, this.GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null or empty result produces an empty collection rather than null, so the binding
            // always has a list.
            if (data != null && data.Any())
            {
                this.CrewTasksList = new SpecialisedObservableCollection<UserTaskDetailsViewModel>(data.Select(x => new UserTaskDetailsViewModel(x, this.NavigationContext, false)));
            }
            else
            {
                this.CrewTasksList = new SpecialisedObservableCollection<UserTaskDetailsViewModel>();
            }

            // The base refresh runs only after CrewTasksList has been replaced.
            base.Refresh(parameter);
        }

        #region Overrides
        public override void Cleanup()
        {
            // The collection's own Cleanup runs before the property is set to null.
            if (this.CrewTasksList != null)
            {
                this.CrewTasksList.Cleanup();
                this.CrewTasksList = null;
            }

            base.Cleanup();
        }
        #endregion Overrides
    }
}
