/*
 * Shows the additional data records of a user task in a dialog. RefreshAsync receives the task id
 * as a string, keeps it, and when it is not blank loads the records for that id from the crewing
 * data service. Each record is wrapped in a UTAdditionalDataViewModel and IsInitialLoad is set
 * once a non-empty result arrives. Cleanup empties and releases the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager
{
    public class TaskAdditionalInfoDialogViewModel: BaseNavigationViewModel
    {
        #region Members

        /// <summary>
        /// Kept across refreshes: a null parameter reuses the previous id, and a non-string
        /// parameter becomes null through the cast, which skips the load.
        /// </summary>
        private string _taskId;

        private List<UTAdditionalDataViewModel> _taskAdditionalDataList;

        /// <summary>
        /// Set to true only after a non-empty load; nothing here sets it back to false.
        /// </summary>
        private bool _isInitialLoad;

        #endregion

        #region Properties

        public List<UTAdditionalDataViewModel> TaskAdditionalDataList
        {
            get => this._taskAdditionalDataList;
            set => Set(() => TaskAdditionalDataList, ref this._taskAdditionalDataList, value);
        }

        public bool IsInitialLoad
        {
            get => this._isInitialLoad;
            set => Set(() => IsInitialLoad, ref this._isInitialLoad, value);
        }
       
        #endregion

        #region Constructor

        public TaskAdditionalInfoDialogViewModel() : base("Task Additional Data", "Task Additional Data") { }

        #endregion

        #region Methods

        private async Task GetUTAdditionalData()
        {
            AddIsBusy();

            // Replaces the current cancellation token with a new one for this request.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // An empty default means a cancelled request leaves nothing to map.
            List<UTAdditionalData> userTaskAdditionalData = new List<UTAdditionalData>();

            try
            {
                userTaskAdditionalData = await VMService.DataService.CrewingDataserviceAPI.
                    GetUTAdditionalDataByTaskId(_taskId, token);
            }
            catch (OperationCanceledException) { }

            // A null or empty result leaves the previous list and IsInitialLoad unchanged.
            if (userTaskAdditionalData != null && userTaskAdditionalData.Any())
            {
                this.TaskAdditionalDataList = userTaskAdditionalData.Select(x => new UTAdditionalDataViewModel(x, NavigationContext)).ToList();

                IsInitialLoad = true;
            }

            RemoveIsBusy();
        }

        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
                _taskId = parameter as string;

            // Null, empty or whitespace ids skip the service call entirely.
            if (!String.IsNullOrWhiteSpace(_taskId))
                await GetUTAdditionalData();
        }

        public override void Cleanup()
        {
            if (this.TaskAdditionalDataList != null)
            {
                this.TaskAdditionalDataList.Clear();
                this.TaskAdditionalDataList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
