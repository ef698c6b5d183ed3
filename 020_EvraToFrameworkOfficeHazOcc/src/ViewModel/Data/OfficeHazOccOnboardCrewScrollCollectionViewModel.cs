/*
 * Supplies paged crew lookups for one vessel, fetching one page of crew per GetItems call.
 * VesselId, IncludeTempCrew and TransactionDate are bindable properties that are read afresh on
 * every call, so changing them changes the next page requested. The base scroll collection
 * supplies the page request and the cancellation token, and gets back the rows together with the
 * server's paging totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Data
{
    public class OfficeHazOccOnboardCrewScrollCollectionViewModel : BaseScrollCollection<OnboardCrewSearchResponseViewModel>
    {
        #region properties

        private string _vesselId;
        private bool _includeTempCrew;
        private bool _requiredRefresh;
        private DateTime? _transactionDate;
        #endregion

        #region accessors

        /// <summary>
        /// Each setter goes through Set, which raises a property change notification only when the
        /// value differs from the stored one.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }
        public bool IncludeTempCrew
        {
            get { return _includeTempCrew; }
            set { Set(() => IncludeTempCrew, ref _includeTempCrew, value); }
        }
        public bool RequiredRefresh
        {
            get { return _requiredRefresh; }
            set { Set(() => RequiredRefresh, ref _requiredRefresh, value); }
        }
        public DateTime? TransactionDate
        {
            get { return _transactionDate; }
            set { Set(() => TransactionDate, ref _transactionDate, value); }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// IncludeTempCrew is assigned through its property, so its change notification fires
        /// during construction; AutoPage and RequiredRefresh both start as true.
        /// </summary>
        public OfficeHazOccOnboardCrewScrollCollectionViewModel(INavigationContext context, bool includeTempCrew)
            : base(context)
        {
            IncludeTempCrew = includeTempCrew;
            AutoPage = true;
            RequiredRefresh = true;
        }

        #endregion


        /// <summary>
        /// Builds a simple crew lookup request (advanced lookup off) from the current property
        /// values, wraps it with the paging request and calls the core vessel API. A cancelled call
        /// leaves response null. A null response or null Result yields EmptyResult. Otherwise each
        /// row is wrapped in a view model, and TotalPages, TotalRecords, PageSize and PageNumber
        /// are passed back unchanged, e.g. page 2 of 5 stays page 2 of 5.
        /// </summary>
        protected async override Task<ScrollResult<List<OnboardCrewSearchResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            OnboardCrewSearchRequest crewSearchRequest = new OnboardCrewSearchRequest();
            crewSearchRequest.IsCrewLookup = true;
            crewSearchRequest.IsCrewAdvancedLookup = false;
            crewSearchRequest.VesselId = VesselId;
            crewSearchRequest.IsTempCrewRequired = IncludeTempCrew;
            crewSearchRequest.TransactionDate = TransactionDate;

            EvraTo.DataServices.Shared.PagedResponse<List<OnboardCrewSearchResponse>> response = null;

            // The busy counter is released in finally, so a non-cancellation exception still
            // clears it before it propagates.
            AddIsBusy();
            try
            {
                var corePagedRequest = new CorePagedRequest<OnboardCrewSearchRequest>(request, crewSearchRequest);
                response = await VMService.DataService.VesselServiceCoreAPI.SearchVesselCrewPaged(corePagedRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Result != null)
            {
                var crewList = response.Result.Select(x => new OnboardCrewSearchResponseViewModel(x, NavigationContext, false)).ToList();
                return new ScrollResult<List<OnboardCrewSearchResponseViewModel>>(crewList, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
            }

            return ScrollResult<List<OnboardCrewSearchResponseViewModel>>.EmptyResult();
        }
    }
}
