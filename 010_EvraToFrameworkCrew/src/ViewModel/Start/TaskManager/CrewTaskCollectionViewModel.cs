/*
 * Holds the numbered task rows returned by a crew task search and keeps their images in line with
 * one flag. GetUserTaskDetails resets the collection, swaps in a fresh cancellation token, and
 * marks the view busy while the data service runs the search. It then appends one row per result.
 * DisplayCrewImage shows or hides the image on the rows already present.
 */
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Collections.Generic;
using System;
using EvraTo.Contracts.Custom.Crew;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager
{
    public class CrewTaskCollectionViewModel : SpecialisedObservableCollection<UserTaskDetailsViewModel>
    {
        private bool _displayCrewImage;

        public CrewTaskCollectionViewModel() : base()
        {
        }

        public CrewTaskCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        public bool DisplayCrewImage
        {
            get => _displayCrewImage;
            set
            {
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


        public async Task GetUserTaskDetails(TaskSearchRequest taskSearchRequest)
        {
            Reset();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<UserTaskDetails> result = null;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.SearchUserTaskDetails(taskSearchRequest, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled search leaves result null, so the collection stays empty after Reset;
            // other exceptions still propagate once RemoveIsBusy has run.
            if (result != null && result.Any())
            {

                var srNumber = 0;
                // SerialNumber counts from 1 in result order, so three results get 1, 2 and 3.
                var userTasksList = result.Select(obj => new UserTaskDetailsViewModel(obj.CrewId, obj, true, NavigationContext) { SerialNumber = ++srNumber }).ToList();
                AddRange(userTasksList);
                // The setter only reaches rows present when the flag changed, so rows added later
                // get their image here.
                if (DisplayCrewImage)
                {
                    userTasksList.ForEach(x => x.DisplayImage());
                }
            }

        }
    }
}
