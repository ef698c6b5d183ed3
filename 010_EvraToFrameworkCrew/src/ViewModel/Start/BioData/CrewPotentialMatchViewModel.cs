/*
 * Holds potential crew matches as an observable collection and fills it from the crewing data
 * service. GetPotentialMatches swaps in a new cancellation token and marks the collection busy. It
 * fetches matches for the request and wraps each one so it is graded against the request, the
 * chosen nationality, the passport country and the request email. It then sorts the wrappers by
 * sort key and appends them. PotentialMatchList keeps the last sorted batch separately from the
 * collection's items.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Start.CrewSearch;
using DummyEntityForCrew = EvraTo.Framework.Crew.ViewModel.Data.DummyEntityForCrew;
using CrewSearchResultEntity = EvraTo.Framework.Common.Module.ViewModelBase.CrewSearchResultViewModel;
using StartItemsEntityList = EvraTo.Framework.Crew.ViewModel.Data.StartItemsEntityList;
using GalaSoft.MvvmLight.Command;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.DataServices.Shared.Contracts;
using CrewPotentialMatchResponse = EvraTo.DataServices.Shared.Contracts.Crew.CrewPotentialMatchResponse;
using PagedRequest = EvraTo.DataServices.Shared.Contracts.PagedRequest;
using CrewPotentialMatchRequest = EvraTo.DataServices.Shared.Contracts.Crew.CrewPotentialMatchRequest;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module;
using Lookup = EvraTo.DataServices.Shared.Contracts.Common.Lookup;


namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
    public class CrewPotentialMatchViewModel : SpecialisedObservableCollection<CrewPotentialMatchResponseWrapper>
    {
        #region Properties
        
        /// <summary>
        /// Last sorted batch from GetPotentialMatches, replaced on each successful call and cleared
        /// by Cleanup.
        /// </summary>
        private List<CrewPotentialMatchResponseWrapper> _potentialMatchList;

        /// <summary>
        /// To Get and Set the Updated Potential Match list
        /// </summary>
        public List<CrewPotentialMatchResponseWrapper> PotentialMatchList
        {
            get { return _potentialMatchList; }
            set
            {
                Set(() => PotentialMatchList, ref _potentialMatchList, value);
            }
        }
        #endregion

        #region Ctor
        /// <summary>
        /// To Initilize
        /// </summary>
        public CrewPotentialMatchViewModel()
        {
        }

        /// <summary>
        /// To Initilize with Potential Matches
        /// </summary>
        public CrewPotentialMatchViewModel(IEnumerable<CrewPotentialMatchResponseWrapper> potentialMatches) : base(potentialMatches)
        {
        }
        #endregion

        /// <summary>
        /// To Get Potential Matches
        /// </summary>
        /// <param name="request"></param>
        public async Task GetPotentialMatches(CrewPotentialMatchRequest request, Lookup selectedNationality, 
            Lookup selectedPassportCountry)
        {
            // The earlier token is released before a new one is created, so only the latest call
            // owns the current token.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            // Busy is raised here and cleared in the finally block. Only cancellation is caught;
            // other exceptions still clear the busy state.
            AddIsBusy();

            try
            {
                var data = await VMService.DataService.CrewingDataserviceAPI.GetCrewPotentialMatch(request, token);
                // A failed call answers null and leaves the list as it is.
                if (data == null)
                {
                    return;
                }
                // Every wrapper gets request.EmailAddress as the email to compare against.
                PotentialMatchList =
                    data.Select(x => new CrewPotentialMatchResponseWrapper(x, request, selectedNationality, selectedPassportCountry,request.EmailAddress)).
                        ToList();
                //MatchStrength sorting based on the sortkey
                PotentialMatchList = PotentialMatchList.OrderBy(x => x.MatchStrengthSort).ToList();
                // AddRange appends; nothing here clears the collection first, so items from an
                // earlier call stay in place.
                AddRange(PotentialMatchList);
            }
            catch (System.OperationCanceledException) //if search is cancelled
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            // Empties and drops the list before the base cleanup runs; a second call skips this
            // block.
            if (PotentialMatchList != null)
            {
                PotentialMatchList.Clear();
                PotentialMatchList = null;
            }

            base.Cleanup();
        }
    }
}
