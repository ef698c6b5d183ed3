/*
 * Loads assignment notices page by page from the crewing data service for the current
 * SearchRequest, and wraps each in a CrewServicePlannedDetailViewModel. TotalResultCount follows
 * the last page fetched. The base scroll collection drives GetItems and, after a refresh, uses
 * GetMatchingRecordForPreviousSelection to choose which loaded notice to select again.
 * IsShowResendNan is only stored and raised here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// Paged, auto-scrolling list of the assignment notices (NAN) that match the search request.
    /// </summary>
    public class CrewServicePlannedDetailCollectionViewModel : BaseScrollCollection<CrewServicePlannedDetailViewModel>
    {
        private CrewNANSearchRequest _searchRequest;
        private int _totalResultCount;
        private bool _isShowResendNan;

        public CrewServicePlannedDetailCollectionViewModel()
        {
        }

        /// <summary>
        /// Only this constructor turns on AutoPage; the parameterless one leaves it as the base
        /// sets it.
        /// </summary>
        public CrewServicePlannedDetailCollectionViewModel(INavigationContext navigationContext, bool enableFirstResultDefaultSelection)
            : base(navigationContext, enableFirstResultDefaultSelection)
        {
            AutoPage = true;
        }

        public CrewNANSearchRequest SearchRequest
        {
            get => _searchRequest;
            set => Set(() => SearchRequest, ref _searchRequest, value);
        }

        public int TotalResultCount
        {
            get => _totalResultCount;
            set => Set(() => TotalResultCount, ref _totalResultCount, value);
        }

        public bool IsShowResendNan
        {
            get => _isShowResendNan;
            set => Set(() => IsShowResendNan, ref _isShowResendNan, value);
        }

        protected override async Task<ScrollResult<List<CrewServicePlannedDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<CrewServicePlannedDetail>> result = null;
            if (SearchRequest != null)
            {
                // AddIsBusy and RemoveIsBusy are paired through finally, so the busy state is
                // released even when the call is cancelled or throws.
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.SearchCrewNANDetailsPaged(new CorePagedRequest<CrewNANSearchRequest>(request, SearchRequest), token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // A missing search request, a cancelled call and an empty page all end with
            // TotalResultCount reset to 0. A search the service reports as matching 45 notices
            // sets it to 45; one matching none sets 0.
            if (result != null && result.Result != null && result.Result.Any())
            {
                TotalResultCount = result.TotalRecords;
                return new ScrollResult<List<CrewServicePlannedDetailViewModel>>(result.Result.Select(x => new CrewServicePlannedDetailViewModel(x, NavigationContext, false)).ToList(), result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            TotalResultCount = 0;
            return ScrollResult<List<CrewServicePlannedDetailViewModel>>.EmptyResult();
        }

        /// <summary>
        /// A refresh for single notices (SearchRequest.AssignmentNotificationIds) selects the notice
        /// fetched; otherwise the previously selected notice is selected again when it is loaded.
        /// </summary>
        protected override CrewServicePlannedDetailViewModel GetMatchingRecordForPreviousSelection()
        {
            if (SearchRequest != null && SearchRequest.AssignmentNotificationIds != null)
            {
                // The refresh fetched only the listed notices, so the first one loaded is the one
                // to select.
                return this.FirstOrDefault();
            }
            return this.FirstOrDefault(x => x.AssignmentNotificationId == PreviousSelectedItem.AssignmentNotificationId);
        }

        public override void Cleanup()
        {
            // Sets the field directly, so no change notification is raised during cleanup.
            _searchRequest = null;
            base.Cleanup();
        }
    }
}
