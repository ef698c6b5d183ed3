/*
 * Paged result collection for the spare-part search. It holds the Request view model; the Entity
 * of that view model becomes the filter of each paged query, and each returned page is turned into
 * response view models. On every selection change it broadcasts a SelectionMessage tagged with the
 * navigation context id, then invokes SelectedItemChanged, which the owning screen hooks.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.FindSpares
{
    public class FindSparesResultScrollCollectionViewModel : BaseScrollCollection<SearchEntitySparePartResponseViewModel>
    {
        #region Fields
        private SearchEntitySparePartRequestViewModel _request;

        #endregion

        #region Delegates
        /// <summary>
        /// A public delegate field rather than an event; the owner adds a handler with +=, and
        /// Cleanup sets it to null.
        /// </summary>
        public Action SelectedItemChanged;
        #endregion

        #region Public Properties
        public SearchEntitySparePartRequestViewModel Request
        {
            get => _request;
            set => Set(() => Request, ref _request, value);
        }
        #endregion

        #region Constructors
        public FindSparesResultScrollCollectionViewModel(INavigationContext context) : base(context, true)
        {
            // Created here, so Request is non-null from construction until Cleanup.
            Request = new SearchEntitySparePartRequestViewModel(NavigationContext);
        }
        #endregion

        #region Override Methods

        /// <summary>
        /// Clears any items already held, then queries. A null Request, a cancelled call or a
        /// response with no Result all return EmptyResult; other exceptions propagate.
        /// </summary>
        protected override async Task<ScrollResult<List<SearchEntitySparePartResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (Items != null && Items.Any())
                Items.Clear();

            PagedResponse<List<SearchEntitySparePartResponse>> result = null;

            if (Request != null)
            {
                try
                {
                    // Combines the paging values from the base class with the current filter
                    // entity.
                    CorePagedRequest<SearchEntitySparePartRequest> corePagedRequest = new CorePagedRequest<SearchEntitySparePartRequest>(request, Request.Entity);
                    result = await VMService.DataService.PurchasingDataserviceAPI.FindEntitySparePartPaged(corePagedRequest, token);
                }
                catch (OperationCanceledException)
                {
                    //Do nothing for OperationCanceledException.
                }
                if (result != null && result.Result != null)
                {
                    var data = result.Result.Select(x => new SearchEntitySparePartResponseViewModel(x, NavigationContext, false)).ToList();
                    // Page count, record count, page size and page number are passed on from the
                    // service response unchanged.
                    return new ScrollResult<List<SearchEntitySparePartResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<SearchEntitySparePartResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            base.OnSelectedItemChanged();
            // A cleared selection sends a blank response view model instead of null, and a missing
            // context sends an empty id, so receivers never get a null item.
            Messenger.Default.Send(new SelectionMessage<SearchEntitySparePartResponseViewModel>(SelectedItem ?? new SearchEntitySparePartResponseViewModel(NavigationContext), NavigationContext != null ? NavigationContext.ID : string.Empty, null));

            // Runs after the message is sent, so the owner re-evaluates its commands with the new
            // selection already broadcast.
            SelectedItemChanged?.Invoke();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Throws after Cleanup, because Request is then null.
        /// </summary>
        public void SetRequest(string coyId, string componentId)
        {
            Request.CoyId = coyId;
            Request.EppId = componentId;
        }
        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Cleans up the request before clearing the delegate and running the base cleanup.
            if (_request != null)
            {
                _request.Cleanup();
                _request = null;
            }

            SelectedItemChanged = null;
            base.Cleanup();
        }
        #endregion
    }
}
