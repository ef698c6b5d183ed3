/*
 * Loads the crewing log detail entries for a request and shows them as view models, clearing the
 * list at the start of every fetch. A counter stamps each fetch so that only the most recent call
 * fills the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewingLogDetailsCollectionViewModel : SpecialisedObservableCollection<CrewingLogDetailsResponseViewModel>
    {
        private int _fetchVersion;

        #region Constructor
        public CrewingLogDetailsCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }
        #endregion

        #region Methods
        public async Task FetchLogDetailsAsync(CrewingLogDetailsRequest request)
        {
            // For example, if fetch 1 is still waiting when fetch 2 starts, the counter becomes 2;
            // when fetch 1 resumes, its version 1 no longer matches, so it returns without adding
            // anything and only fetch 2's results appear.
            int version = ++_fetchVersion;
            Reset();
            List<CrewingLogDetailsResponse> result = null;
            AddIsBusy();
            try
            {
                // A cancelled call leaves result null, so the list stays empty after the reset.
                result = await VMService.DataService.CrewingDataserviceAPI.GetCrewingLogDetails(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (version != _fetchVersion)
            {
                return;
            }

            if (result != null && result.Any())
            {
                AddRange(result.Select(x => new CrewingLogDetailsResponseViewModel(x, NavigationContext)));
            }
        }
        #endregion
    }
}
