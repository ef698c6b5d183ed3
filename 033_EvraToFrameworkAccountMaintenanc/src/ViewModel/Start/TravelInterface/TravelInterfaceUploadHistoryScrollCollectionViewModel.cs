/*
 * Supplies the auto-paging upload history list for the travel interface, filtered by the public
 * FromDate and ToDate. The base scroll collection calls GetItems with a PagedRequest and a token.
 * GetItems asks AccountsServiceCoreAPI for that page only when both dates are set, wraps each
 * record, and returns the page metadata. Otherwise it returns an empty result. Selection changes
 * invoke the callback supplied to the constructor before the base handling runs.
 */
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface
{
    public class TravelInterfaceUploadHistoryScrollCollectionViewModel : BaseScrollCollection<TravelInterfaceUploadHistoryResponseViewModel>
    {
        #region Fields

        /// <summary>
        /// The selection changed callback.
        /// </summary>
        private Action _selectionChanged;

        #endregion

        #region Properties
        /// <summary>
        /// From date.
        /// </summary>
        public DateTime? FromDate;

        /// <summary>
        /// To date.
        /// </summary>
        public DateTime? ToDate;
        #endregion
        #region Constructor

        public TravelInterfaceUploadHistoryScrollCollectionViewModel(INavigationContext navigationContext, Action seletionChanged)
            : base(navigationContext, true)
        {
            #region ScrollContinuity Properties

            //The below code is to added incremental search functionality	
            AutoPage = true;

            #endregion

            // The callback may be null. OnSelectedItemChanged checks for that before invoking it.
            _selectionChanged = seletionChanged;
        }

        #endregion

        #region Base Overrides

        protected async override Task<ScrollResult<List<TravelInterfaceUploadHistoryResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<TravelInterfaceUploadHistoryResponse>> result;
            // Both dates are required. If either is null, no request is made and an empty result
            // comes back.
            if (FromDate.HasValue && ToDate.HasValue)
            {
                // SpecifyKind keeps each date's clock time and only marks it Unspecified. For
                // example, a Local value is sent with the same hours and minutes but without its
                // Local kind.
                result = await VMService.DataService.AccountsServiceCoreAPI.GetTravelInterfaceUploadHistoryList(new CorePagedRequest<GetTravelInterfaceUploadHistoryListRequest>(request, new GetTravelInterfaceUploadHistoryListRequest
                {
                    FromDate = DateTime.SpecifyKind((DateTime)FromDate, DateTimeKind.Unspecified),
                    ToDate = DateTime.SpecifyKind((DateTime)ToDate, DateTimeKind.Unspecified),
                }), token);

                // A null response, a null list or an empty list all fall through to the empty
                // result.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    var historyList = result.Result.Select(x => new TravelInterfaceUploadHistoryResponseViewModel(x, NavigationContext, false)).ToList();
                    // The service's page count, total records, page size and page number are
                    // passed on unchanged for the base paging.
                    return new ScrollResult<List<TravelInterfaceUploadHistoryResponseViewModel>>(historyList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }

            return ScrollResult<List<TravelInterfaceUploadHistoryResponseViewModel>>.EmptyResult();
        }


        #region List Methods

        protected override void OnSelectedItemChanged()
        {

            if (_selectionChanged != null)
            {
                // The callback runs before the base selection handling.
                _selectionChanged();
            }


            base.OnSelectedItemChanged();
        }


        public override void Cleanup()
        {
            // The callback is released so the collection no longer holds a reference to its owner.
            _selectionChanged = null;
            base.Cleanup();
        }

        #endregion

        #endregion
    }
}
