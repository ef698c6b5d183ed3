/*
 * Backs a dialog that shows the event history of one user task. RefreshAsync reads the task id and
 * title from a dictionary parameter and awaits GetTaskEventList. GetTaskEventList swaps in a fresh
 * cancellation token, fetches the events, wraps each in a view model and flags the last one.
 * Cleanup empties and drops the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager {
    public class UserTaskHistoryDialogViewModel : BaseNavigationViewModel {
        #region Instance Variable
        /// <summary>
        /// Kept between refreshes; a parameter without a "TaskId" entry reuses the previous id.
        /// </summary>
        private string _taskId;
        private string _taskTitle;
        private List<UserTaskEventViewModel> _taskEventList; 
        #endregion

        #region Properties
        public string TaskTitle { get { return _taskTitle; } set { Set(() => TaskTitle, ref _taskTitle, value); }
        }

        public List<UserTaskEventViewModel> TaskEventList { get { return _taskEventList; } set { Set(() => TaskEventList, ref _taskEventList, value); } }

        #endregion

        #region Constructors

        public UserTaskHistoryDialogViewModel() : base("View History", "View History") {
            if (IsInDesignMode) {
                TaskTitle = "Complete your online training";
            }
        }

        #endregion

        #region Private Methods

        private async Task GetTaskEventList() {
            List<UserTaskEvent> data = null;
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            TaskEventList = new List<UserTaskEventViewModel>();
            try {
                data = await this.VMService.DataService.CrewingDataserviceAPI.GetUserTaskHistory(_taskId, cancelToken);
            }
            catch (OperationCanceledException) {
            }
            // TaskEventList is cleared before each request, so an empty or cancelled result
            // leaves no earlier task's history in place.
            if (data != null && data.Any()) {
                TaskEventList = data.Select(x => new UserTaskEventViewModel(x, this.NavigationContext)).ToList();
                // Only the final event gets IsLastItem; the Any check guarantees the list is
                // non-empty here.
                TaskEventList.Last().IsLastItem = true;
            }
        }




        #endregion
        #region Overrides
        #region Refresh

        /// <summary>
        /// Missing keys keep earlier values, and a non-dictionary parameter reloads with the stored
        /// id. The base Refresh runs only after the history load finishes.
        /// </summary>
        public override async Task RefreshAsync(object parameter) {
            Dictionary<string, object> parameters = parameter as Dictionary<string, object>;
            if (parameters != null) {
                if (parameters.ContainsKey("TaskId")) {
                    this._taskId = parameters["TaskId"] as string;
                }
                if (parameters.ContainsKey("TaskTitle")) {
                    this.TaskTitle = parameters["TaskTitle"] as string;
                }
            }
            await GetTaskEventList();

            base.Refresh(parameter);
        }

        #endregion
        #region Cleanup

        /// <summary>
        /// Assigns the backing field directly, so Set is bypassed and no change notification is
        /// raised for TaskEventList.
        /// </summary>
        public override void Cleanup() {
            if (_taskEventList != null) {
                _taskEventList.Clear();
                _taskEventList = null;
            }
            base.Cleanup();
        }
        #endregion
        #endregion
    }
}
