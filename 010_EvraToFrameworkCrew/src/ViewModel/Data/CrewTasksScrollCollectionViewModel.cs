/*
 * A scrolling list of user task view models loaded from the crewing data service's task search.
 * The search request comes from the constructor or UpdateSearchParameters, and the next
 * GetUserTaskDetails call uses it: the list is cleared, the earlier token replaced, and one
 * UserTaskDetailsViewModel appended per result. DisplayCrewImage shows or hides crew images on all
 * current items and on items added by later loads. The parameterless constructor uses a design
 * context and refreshes only in design mode.
 */
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewTasksScrollCollectionViewModel : SpecialisedObservableCollection<UserTaskDetailsViewModel>
    {
        #region Fields 

        /// <summary>
        /// Stays null under the parameterless constructor until UpdateSearchParameters is called,
        /// and is passed to the search as it stands.
        /// </summary>
        private TaskSearchRequest _searchRequest;

        #endregion 

        #region Properties 

        private bool _displayCrewImage;
        public bool DisplayCrewImage
        {
            get { return _displayCrewImage; }
            set
            {
                // The show or hide pass runs on every assignment, even when Set found the value
                // unchanged. Items is copied into a List so that List.ForEach can be used.
                Set(() => DisplayCrewImage, ref _displayCrewImage, value);
                if (value)
                {
                    Items.ToList().ForEach(x => x.DisplayImage());
                }
                else
                {
                    Items.ToList().ForEach(x => x.HideImage());
                }
            }
        }
        #endregion

        #region Constructor
        public CrewTasksScrollCollectionViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                Refresh();
            }
        }

        public CrewTasksScrollCollectionViewModel(INavigationContext navigationContext, TaskSearchRequest taskSearchRequest)
            : base(navigationContext)
        {
            _searchRequest = taskSearchRequest;
        }
        #endregion 

        #region Methods 

        /// <summary>
        /// The list is cleared first and any earlier search is cancelled, so only the latest
        /// request's results are added. A cancelled search ends with an empty list and no error.
        /// Any other exception propagates after RemoveIsBusy runs.
        /// </summary>
        public async Task GetUserTaskDetails()
        {
            // The list is emptied before the busy flag is raised and before the await, so the view
            // clears at once.
            Clear();
            List<UserTaskDetails> result = null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.SearchTaskDetails(_searchRequest, token);
           }
            catch (System.OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // A null or empty result leaves the already-cleared list empty.
            if (result != null && result.Any())
            {
                List<UserTaskDetailsViewModel> userTasksList = new List<UserTaskDetailsViewModel>();

                // Each item receives the record's CrewId along with the whole record.
                userTasksList = result.Select(obj => new UserTaskDetailsViewModel(obj.CrewId, obj, true, NavigationContext) { }).ToList(); 
                // Images are shown on new items only when DisplayCrewImage is set; otherwise the
                // items stay as the constructor left them.
                if (DisplayCrewImage)
                {
                    userTasksList.ForEach(x => x.DisplayImage());
                }
                AddRange(userTasksList);
              

            }
        }

        /// <summary>
        /// Only stores the request; nothing reloads until GetUserTaskDetails is called.
        /// </summary>
        public void UpdateSearchParameters(TaskSearchRequest taskSearchRequest)
        {
            _searchRequest = taskSearchRequest;
        }

        #endregion
    }
}
