/*
 * Loads the response data of one task, looked up by its id, and wraps it in a
 * UTResponseDataViewModel for display. RefreshAsync takes the id from a string parameter and keeps
 * the previous id when the parameter is null. It calls GetUTResponseData only when the id is not
 * blank. GetUTResponseData sets the busy flag around a cancellable service call and ignores
 * cancellation.
 */
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using DataServicesPublicLookup = EvraTo.DataServices.Shared.Contracts.Common.Lookup;

namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager
{
    public class TaskResponseDataDialogViewModel : BaseNavigationViewModel
    {
        private string _taskId;
        private UTResponseDataViewModel _taskResponseData;
        private bool _isInitialLoad;

        public UTResponseDataViewModel TaskResponseData
        {
            get { return _taskResponseData; }
            set { Set(() => TaskResponseData, ref _taskResponseData, value); }
        }

        public bool IsInitialLoad
        {
            get { return _isInitialLoad; }
            set { Set(() => IsInitialLoad, ref _isInitialLoad, value); }
        }

        public TaskResponseDataDialogViewModel()
            : base("Task Response Data", "Task Response Data", null)
        {
        }

        private async Task GetUTResponseData()
        {
            this.AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            // Starts as an empty instance, so if the call is cancelled the dialog still builds a
            // view model, over empty data. Only a null result from the service skips the
            // assignment.
            var userTaskResponseData = new UTResponseData();
            try
            {
                userTaskResponseData = await VMService.DataService.CrewingDataserviceAPI.GetUTResponseDataByTaskId(_taskId, token);
            }
            catch (System.OperationCanceledException)
            { }

            if (userTaskResponseData != null)
            {
                TaskResponseData = new UTResponseDataViewModel(userTaskResponseData, NavigationContext, false);
                IsInitialLoad = true;
            }

            this.RemoveIsBusy();
        }

        public override async Task RefreshAsync(object parameter)
        {
            if(parameter != null)
            {
                // A parameter that is not a string yields null here, and the blank check below
                // then skips loading.
                _taskId = parameter as string;
            }

            if (!string.IsNullOrWhiteSpace(_taskId))
            {
                await GetUTResponseData();
            }
        }

        public override void Cleanup()
        {
            
            if (TaskResponseData != null)
            {
                TaskResponseData = null;
            }

            base.Cleanup();
        }
    }
}
