/*
 * Loads pages of bid request search results from the accounts core service and wraps each result
 * in a row view model for a scrolling list. A caller starts a load through CallRefresh, which may
 * record a message about a newly created budget option or an edited bid. Each page that GetItems
 * fetches goes to SetSelectedItem, which uses that message to choose the matching bid on the
 * budget detail view model and, for a new option, to open its details. The messages are dropped
 * once a bid is selected. A separate method builds a filter that covers every status except
 * Approved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using GalaSoft.MvvmLight;

using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start
{
    public class SearchBidRequestOutputWrapperCollectionViewModel : BaseScrollCollection<SearchBidRequestOutputWrapperViewModel>
    {
        #region Private Variable Declarations 

        /// <summary>
        /// Pending message about a created budget option, kept across pages until a matching bid is
        /// selected.
        /// </summary>
        private EntityChangedMessage<CreateBudgetOptionRequest> _createdBudget;

        private BudgetDetailViewModel _budgetViewModel;

        private bool _isSelectionEnabled;

        /// <summary>
        /// Pending message about an edited bid, handled only when no created-budget message is
        /// pending.
        /// </summary>
        private EntityChangedMessage<BidRequestMain> _editedBid;

        private SearchBidRequestInput _searchFiltersExceptApproved;

        private SearchBidRequestInput _searchFilters;

        #endregion

        #region Public Variable Declarations 

        public SearchBidRequestInput SearchFiltersExceptApproved
        {
            get
            {
                return _searchFiltersExceptApproved;
            }

            set
            {
                this.Set(() => this.SearchFiltersExceptApproved, ref _searchFiltersExceptApproved, value);
            }
        }

        public SearchBidRequestInput SearchFilters
        {
            get
            {
                return _searchFilters;
            }

            set
            {
                this.Set(() => this.SearchFilters, ref _searchFilters, value);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The constructor.
        /// </summary>
        public SearchBidRequestOutputWrapperCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
            // Only this constructor turns on AutoPage; the design-time constructor below leaves it
            // at the base default.
            this.AutoPage = true;
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public SearchBidRequestOutputWrapperCollectionViewModel()
            : base(NavigationContext.DesignContext())
        {
        }

        #endregion

        /// <summary>
        /// The budget view model and the messages are updated only when selection is enabled. With
        /// selection off, or with a null or other parameter, values from an earlier call stay in
        /// place. The type checks use exact GetType(), so a subclass of either message type matches
        /// neither branch.
        /// </summary>
        public async Task CallRefresh(object parameter, BudgetDetailViewModel budgetViewModel, bool isSelectionEnabled, BudgetSideViewModel budgetSideViewModel)
        {
            _isSelectionEnabled = isSelectionEnabled;

            if (_isSelectionEnabled)
            {
                _budgetViewModel = budgetViewModel;

                if (_budgetViewModel != null)
                {
                    // Clearing the selection reopens SetSelectedItem's guard, which acts only
                    // while SelectedBidRequest is null.
                    _budgetViewModel.SelectedBidRequest = null;
                }

                if (parameter != null && parameter.GetType() == typeof(EntityChangedMessage<CreateBudgetOptionRequest>))
                {
                    _createdBudget = parameter as EntityChangedMessage<CreateBudgetOptionRequest>;
                }
                else if (parameter != null && parameter.GetType() == typeof(EntityChangedMessage<BidRequestMain>))
                {
                    _editedBid = parameter as EntityChangedMessage<BidRequestMain>;
                }
            }

            if (budgetSideViewModel != null)
            {
                // Starts the filter initialisation without awaiting it, so it runs alongside the
                // refresh below.
                var task = budgetSideViewModel.BidRequestFilters.Initialise();
            }

            this.Refresh();
        }

        #region Private Methodss

        /// <summary>
        /// Runs on every non-empty page. Example: a created-budget message for bid 42 arrives and
        /// bid 42 is on page 2. Page 1 finds no match, so SelectedBidRequest stays null, no option
        /// is built and the messages are kept, though NavigateBudgetOptionDetails still runs. Page
        /// 2 then matches, selects the bid and builds the option.
        /// </summary>
        private void SetSelectedItem(List<SearchBidRequestOutputWrapperViewModel> budgetList)
        {
            if (_budgetViewModel != null && _budgetViewModel.SelectedBidRequest == null)
            {
                if (_isSelectionEnabled && budgetList != null && budgetList.Any())
                {
                    if (_createdBudget != null && _createdBudget.Entity != null)
                    {
                        _budgetViewModel.SelectedBidRequest = budgetList.Where(x => x.BidRequestId == _createdBudget.Entity.BidRequestId).FirstOrDefault();

                        var selectedBid = budgetList.Where(x => x.BidRequestId == _createdBudget.Entity.BidRequestId).FirstOrDefault();                            


                        if (selectedBid != null)
                        {

                            // The new option wrapper takes its bid and option IDs from the message
                            // and its status from the matched row.
                            _budgetViewModel.SelectedBudgetOption = new Data.BudgetOptionDetailWrapperViewModel(new BudgetOptionDetail()
                            { BidRequestId = _createdBudget.Entity.BidRequestId, BudgetOptionId = _createdBudget.Entity.BudgetOptionId }, selectedBid.Status, NavigationContext)
                            { BidRequestStatus = selectedBid.Status };
                        }


                        _budgetViewModel.NavigateBudgetOptionDetails();
                    }
                    else if (_editedBid != null && _editedBid.Entity != null)
                    {

                        _budgetViewModel.InitialLoad = false;
                        _budgetViewModel.SelectedBidRequest = budgetList.Where(x => x.BidRequestId == _editedBid.Entity.BidRequestId).FirstOrDefault();
                        
                    }
                }


                // Once a bid is selected the messages are dropped, so later pages cannot reselect;
                // without a match they are kept for the next page.
                if (_budgetViewModel.SelectedBidRequest != null)
                {
                    _createdBudget = null;
                    _editedBid = null;
                }
            }
        }

        #endregion

        #region Overridden Protected Method

        /// <summary>
        /// Without SearchFilters, no service call is made and an empty result is returned. The
        /// token argument is not passed on; the call uses a token from
        /// CreateCurrentCancelationToken, made after the previous one is released.
        /// </summary>
        protected override async Task<ScrollResult<List<SearchBidRequestOutputWrapperViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (SearchFilters != null)
            {
                this.AddIsBusy();
                this.ReleaseCurrentCancelationToken();

                CancellationToken cancelToken = this.CreateCurrentCancelationToken();

                PagedResponse<List<SearchBidRequestOutput>> bidRequestPagedResponse = null;

                try
                {
                    bidRequestPagedResponse = await VMService.DataService.AccountsServiceCoreAPI.SearchBidRequestPaged(new CorePagedRequest<SearchBidRequestInput>(request, this.SearchFilters), cancelToken);
                }
                catch (OperationCanceledException)
                {
                    // ignore cancelation.
                }
                finally
                {
                    // The busy count is released in finally, so it stays paired with AddIsBusy
                    // even when the call throws.
                    this.RemoveIsBusy();
                }

                List<SearchBidRequestOutputWrapperViewModel> bidRequestOutputWrapperList = new List<SearchBidRequestOutputWrapperViewModel>();

                // A cancelled call leaves the response null and, like an empty page, falls through
                // to EmptyResult.
                if (bidRequestPagedResponse != null && bidRequestPagedResponse.Result != null && bidRequestPagedResponse.Result.Any())
                {
                    bidRequestOutputWrapperList = bidRequestPagedResponse.Result.Select(x => new SearchBidRequestOutputWrapperViewModel(x, this.NavigationContext)).ToList();

                    SetSelectedItem(bidRequestOutputWrapperList);

                    // The paging figures are passed on unchanged from the service response.
                    return new ScrollResult<List<SearchBidRequestOutputWrapperViewModel>>(
                    bidRequestOutputWrapperList,
                        bidRequestPagedResponse.TotalPages,
                        bidRequestPagedResponse.TotalRecords,
                        bidRequestPagedResponse.PageSize,
                        bidRequestPagedResponse.PageNumber);
                    }

            }

            return ScrollResult<List<SearchBidRequestOutputWrapperViewModel>>.EmptyResult();
        }

        #endregion

        /// <summary>
        /// Fills SearchFiltersExceptApproved with the key of each BidRequestStatus whose
        /// description differs from Approved's, so any status that shares Approved's description is
        /// left out too. The property is replaced before the list is filled, so its change notice
        /// fires while the list is still empty.
        /// </summary>
        public void GetBudgetFiltersListExceptApproved()
        {        
            SearchFiltersExceptApproved = new SearchBidRequestInput();
            SearchFiltersExceptApproved.BidRequestStatuses = new List<string>();
            foreach (var status in EnumsHelper.GetValues<BidRequestStatus>())
            {
                if (!EnumsHelper.GetDescription(status).Equals(EnumsHelper.GetDescription(BidRequestStatus.Approved)))
                {
                    BidRequestStatusType filtersfilters = new BidRequestStatusType();
                    filtersfilters.BidRequestStatusTypeName = EnumsHelper.GetDescription(status);
                    filtersfilters.BidRequestStatusId = EnumsHelper.GetKeyValue(status);
                    SearchFiltersExceptApproved.BidRequestStatuses.Add(filtersfilters.BidRequestStatusId);
                }
            }
        }

    }
}
