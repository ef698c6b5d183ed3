/*
 * Pages through suppliers with no activity, driven by one search request fixed at construction.
 * The base scroll collection calls GetItems for each page. Each call sends the stored request
 * together with that page request to the data service and wraps every returned company in a scroll
 * item. A null request gives empty pages without calling the service. Selection changes are passed
 * on to the owner through the supplied callback until Cleanup drops it.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.NoActivitySuppliers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
    using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
    using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Resource.Controls;

    /// <summary>
    /// Paged collection of suppliers with no activity.
    /// </summary>
    public class NoActivitySupplierCollectionViewModel : BaseScrollCollection<BaseScrollItem<CompanyWithNoActivityResponseViewModel>>
    {
        /// <summary>
        /// Assigned only in the constructor, so a different search needs a new collection instance.
        /// </summary>
        private CompanyWithNoActivityRequest _currentCompanySearchRequest;
        /// <summary>
        /// Invoked on every selection change while it is not null; Cleanup sets it to null.
        /// </summary>
        private Action _raiseCommnadChange;

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="NoActivitySupplierCollectionViewModel" /> class.
        /// </summary>
        /// <param name="navigationContext">Navigation Context</param>
        /// <param name="request">Company Search Request</param>
        /// <param name="_raiseCommand">The action raised when the selected item changes.</param>
        public NoActivitySupplierCollectionViewModel(INavigationContext navigationContext, CompanyWithNoActivityRequest request, Action _raiseCommand)
                                                      : base(false)
        {
            this._currentCompanySearchRequest = request;
            this._raiseCommnadChange = _raiseCommand;
            // The first load starts here, so both fields above must already be assigned, or the
            // first page would see a null request.
            this.Refresh();
            this.AutoPage = true;
        }

        #endregion Constructor

        #region Protected Method

        /// <summary>
        /// Gets the items for the specific page asynchronously.
        /// </summary>
        /// <param name="request">The paged request which must be processed.</param>
        /// <param name="token">The asynchronous operation cancellation token.</param>
        /// <returns>The result of the loading task.</returns>
        protected override async Task<ScrollResult<List<BaseScrollItem<CompanyWithNoActivityResponseViewModel>>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (this._currentCompanySearchRequest != null)
            {
                PagedResponse<List<CompanyWithNoActivityResponse>> searchResponse = null;
                // Paired with RemoveIsBusy in the finally block, so the busy count is released
                // even when the call throws or is cancelled.
                this.AddIsBusy();
                try
                {
                    searchResponse = await this.VMService.DataService.ShipsureMaintainerService.GetCompanyWithNoActivity(
                        new CompanyWithNoActivityPagedRequest()
                        {
                            SearchRequest = _currentCompanySearchRequest,
                            PageRequest = request
                        },
                        token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // A cancelled call leaves searchResponse null, so it reaches the empty result
                // below, just as a null or empty Result does; other exceptions still propagate
                // after the finally block.
                if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
                {
                    // Paging totals are copied from the response as they are, so the base
                    // collection pages by what the service reports.
                    var companyList = searchResponse.Result.Select(x => new BaseScrollItem<CompanyWithNoActivityResponseViewModel>(new CompanyWithNoActivityResponseViewModel(x, this.NavigationContext))).ToList();
                    return new ScrollResult<List<BaseScrollItem<CompanyWithNoActivityResponseViewModel>>>(companyList, searchResponse.TotalPages, searchResponse.TotalRecords, searchResponse.PageSize, searchResponse.PageNumber);
                }
            }

            // Returned for a null request, a cancelled call or a page with no rows.
            return ScrollResult<List<BaseScrollItem<CompanyWithNoActivityResponseViewModel>>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            if (this._raiseCommnadChange != null)
            {
                this._raiseCommnadChange();
            }
        }

        #endregion Protected Method

        #region Public Method

        /// <summary>
        /// After the callback is set to null, OnSelectedItemChanged no longer reaches the owner,
        /// including during the base cleanup that follows.
        /// </summary>
        public override void Cleanup()
        {
            if (this._raiseCommnadChange != null)
            {
                this._raiseCommnadChange = null;
            }
            base.Cleanup();
        }

        #endregion Public Method
    }
}
