/*
 * Lists the travel events of one crew member. Refresh stores the parameter, sets a page URL for
 * this sub-tab and swaps in an empty TravelDetailList. It then fetches every travel detail for the
 * crew id and wraps each in a CrewTravelDetailResponseViewModel. The fetch adds results only if
 * the list it started with is still the bound one, so a later Refresh that replaced the list wins.
 * OnSelected re-sets the URL from the stored parameter, and Cleanup releases the list and the
 * parameter.
 */
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class TravelEventTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region // member variables

        /// <summary>
        /// Last parameter with a non-null entity, reused by OnSelected and released by Cleanup.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        private SpecialisedObservableCollection<CrewTravelDetailResponseViewModel> _travelDetailList;

        #endregion

        #region // public properties        

        #endregion

        #region // data bound properties

        public SpecialisedObservableCollection<CrewTravelDetailResponseViewModel> TravelDetailList
        {
            get { return _travelDetailList; }
            set { Set(() => TravelDetailList, ref _travelDetailList, value); }
        }

        #endregion

        #region // commands

        #endregion

        #region // constructor

        public TravelEventTabViewModel(INavigationContext context)
            : base(context, "TRAVEL EVENTS")
        {
        }

        #endregion

        #region // private methods

        #endregion

        #region // public methods

        /// <summary>
        /// A new empty list is assigned even when the parameter is null, so in that case the tab
        /// shows no rows and nothing is fetched.
        /// </summary>
        public override async void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
            }

            //initialise them 
            TravelDetailList = new SpecialisedObservableCollection<CrewTravelDetailResponseViewModel>();

            // retrieve the data from service
            if (parameter != null && parameter.Entity != null)
            {
                await GetCrewTravelEvens(parameter.Entity.CrewId);
            }

            base.Refresh(parameter);
        }

        protected override void OnSelected()
        {
            base.OnSelected();

            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        /// <summary>
        /// Identical to the other tabs' URL building except for the NavigateSelectedTab value,
        /// "SelectTravelEventSubTab".
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                var param = new Dictionary<string, object>
                {
                    {"CrewId", parameter.Entity.CrewId},
                    {"CrewForeName", parameter.Entity.CrewForeName},
                    {"CrewLastName", parameter.Entity.CrewSurName},
                    {"NavigateSelectedTab", "SelectTravelEventSubTab"}
                };

                var url = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = param
                    }
                };
                SetURL(url);
            }
        }

        private async Task GetCrewTravelEvens(string crewId)
        {
            // Captures the list that is current now, so it can be compared with TravelDetailList
            // after the await.
            var travelDetailList = TravelDetailList;
            travelDetailList.Reset();

            var response = await GetCrewTravelEvens(new CrewTravelSearchRequest
            {
                CrewId = crewId,
            });

            // If another Refresh assigned a new list during the await, ReferenceEquals fails and
            // this response is dropped. A null response, as after a cancellation, adds nothing.
            if (response != null && ReferenceEquals(travelDetailList, TravelDetailList))
            {
                travelDetailList.AddRange(response.Select(x => new CrewTravelDetailResponseViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// The overload is chosen by argument type; this one performs the service call and returns
        /// null if it is cancelled.
        /// </summary>
        private async Task<List<CrewTravelDetailResponse>> GetCrewTravelEvens(CrewTravelSearchRequest searchRequest)
        {
            AddIsBusy();
            List<CrewTravelDetailResponse> response = null;

            try
            {
                // For each page request the helper supplies, the lambda wraps it with the search
                // request in a CorePagedRequest and passes the current cancellation token to the
                // data service.
                response = await SharedFunctions.GetTotalItemsByPagedServiceAsync<CrewTravelDetailResponse>(12000,
                    async pageRequest => await VMService.DataService.CrewingDataserviceAPI.GetCrewTravelDetailsBySearchParameters(new CorePagedRequest<CrewTravelSearchRequest>(pageRequest, searchRequest), GetCurrentCancellationToken()));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return response;
        }

        #region cleanup

        public override void Cleanup()
        {
            // The property setter is used here, so bindings are notified that the list is gone.
            if (TravelDetailList != null)
            {
                TravelDetailList.Cleanup();
                TravelDetailList = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            base.Cleanup();
        }

        #endregion

        #endregion
    }
}
