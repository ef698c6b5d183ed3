/*
 * Supplies the extra details panel for a bid request chosen in a budget search. At run time,
 * Refresh takes the selected search row, fetches that bid request's additional details from the
 * accounts service by its id and wraps them in SelectedBidRequest. Reset and Cleanup clear that
 * wrapper, and Cleanup also cleans it up first. The parameterless constructor only fills in a
 * sample record when IsInDesignMode is true, so a designer has something to show.
 */
using System.Windows;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System;

using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Resource;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Contracts.Custom.Budget;

namespace EvraTo.Framework.Budget.ViewModel.Start
{
    public class BudgetAdditionalDetailsViewModel : BaseDetailsViewModel<SearchBidRequestOutputWrapperViewModel>
    {
        private BidRequestAdditionalDetailViewModel _selectedBidRequest;
        /// <summary>
        /// The detail wrapper the view binds to. It is null after Reset or Cleanup, and stays so
        /// until a Refresh gets a non-null result.
        /// </summary>
        public BidRequestAdditionalDetailViewModel SelectedBidRequest
        {
            get => _selectedBidRequest;
            set => Set(() => SelectedBidRequest, ref _selectedBidRequest, value);
        }
        
        /// <summary>
        /// Run-time constructor. The caller decides the panel's initial visibility.
        /// </summary>
        public BudgetAdditionalDetailsViewModel(INavigationContext navigationContext, bool isVisible) : base(navigationContext)
        {
            this.IsVisible = isVisible;
        }

        /// <summary>
        /// Design-time constructor built on a design navigation context. Outside design mode it
        /// leaves SelectedBidRequest null.
        /// </summary>
        public BudgetAdditionalDetailsViewModel() : base(NavigationContext.DesignContext())
        {
            // Sample numbers used only for the design record below. HULL_VALUE feeds
            // ManagementFees, while HULL_VALUE_AS_PER_BUDGET feeds HullValue.
            int HULL_VALUE = 100000;
            int MAIN_ENGINE_MAX_CONTINUE_RATING = 9480;
            int AUXILIARY_ENGINE_MAX_CONTINUE_RATING = 780;
            int VESSEL_DWT = 23423;
            int HULL_VALUE_AS_PER_BUDGET = 20;
            if (IsInDesignMode)
            {
                List<CrewOptionDetail> crewOptions = new List<CrewOptionDetail>()
                {
                    new CrewOptionDetail()
                    {
                        OptionNumber = "Option A",
                        OfficerNationality = "Indian",
                        RatingNationality = "Filipino"
                    },
                    new CrewOptionDetail()
                    {
                        OptionNumber = "Option B",
                        OfficerNationality = "Indian",
                        RatingNationality = "Indian"
                    },
                    new CrewOptionDetail()
                    {
                        OptionNumber = "Option C",
                        OfficerNationality = "Filipino",
                        RatingNationality = "Filipino"
                    }
                };
                BidRequestAdditionalDetail bidRequestAdditionalDetail = new BidRequestAdditionalDetail()
                {
                    BidRequestNumber = "BR.00005",
                    RequestType = EnumsHelper.GetDescription<BidRequestType>(BidRequestType.ClientRequest),
                    Currency = "USD",
                    ManagementFees = HULL_VALUE,
                    NameOfVessels = "XYZ, LMN",
                    VesselBuiltYear = 2017,
                    VesselBuiltLocation = "Chennai",
                    MainEngineMaker = "TBC",
                    MainEngineModel = "TBC",
                    MainEngineMaximumContinuousRating = MAIN_ENGINE_MAX_CONTINUE_RATING,
                    AuxillaryEngineMaker = "TBC",
                    AuxillaryEngineModel = "TBC",
                    AuxillaryEngineMaximumContinuousRating = AUXILIARY_ENGINE_MAX_CONTINUE_RATING,
                    VesselIMONumber = "904364",
                    VesselDeadWeight = VESSEL_DWT,
                    Flag = "Algeria",
                    TradingArea = "World Wide",
                    BudgetPeriod = 2017,
                    PreferredOfficeLocation = "Harbour Office",
                    GroupServiceExcluded = "Voyage Desk",
                    HullValue = HULL_VALUE_AS_PER_BUDGET,
                    AdditionalRemarks = "Test",
                    CrewComplement = 22,
                    CBA = false,
                    PreferredCrewNationalityOptions = crewOptions
                };
                SelectedBidRequest = new BidRequestAdditionalDetailViewModel(bidRequestAdditionalDetail, NavigationContext);
                // The wrapper's Entity gets a new list holding the same three option objects, the
                // same pattern Refresh uses.
                SelectedBidRequest.Entity.PreferredCrewNationalityOptions = new List<CrewOptionDetail>();
                SelectedBidRequest.Entity.PreferredCrewNationalityOptions.AddRange(crewOptions);
            }
        }

        protected override void Reset()
        {
            SelectedBidRequest = null;
        }

        /// <summary>
        /// Does nothing when there is no row or its BidRequestId is null, empty or whitespace. The
        /// token is passed through to the service call so the fetch can be cancelled.
        /// </summary>
        protected override async Task Refresh(SearchBidRequestOutputWrapperViewModel entity, CancellationToken token)
        {
            if (entity != null && !string.IsNullOrWhiteSpace(entity.BidRequestId))
            {
                BidRequestAdditionalDetail resultBidRequest = await VMService.DataService.AccountsServiceCoreAPI.GetBidRequestAdditionalDetail(entity.BidRequestId, token);

                // A null result leaves the previous SelectedBidRequest in place rather than
                // clearing it.
                if(resultBidRequest != null)
                {
                    SelectedBidRequest = new BidRequestAdditionalDetailViewModel(resultBidRequest, NavigationContext);
                    // The crew options are copied into a new list instead of keeping the fetched
                    // list instance.
                    SelectedBidRequest.Entity.PreferredCrewNationalityOptions = new List<CrewOptionDetail>();
                    SelectedBidRequest.Entity.PreferredCrewNationalityOptions.AddRange(resultBidRequest.PreferredCrewNationalityOptions);
                }
            }
        }

        /// <summary>
        /// The child wrapper is cleaned up and released before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (SelectedBidRequest != null)
            {
                SelectedBidRequest.Cleanup();
                SelectedBidRequest = null;
            }
            base.Cleanup();
        }
    }
}
