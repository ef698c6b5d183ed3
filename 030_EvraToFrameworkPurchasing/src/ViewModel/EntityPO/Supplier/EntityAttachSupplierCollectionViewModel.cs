/*
 * Lists the suppliers attached to a purchasing entity as a scrolling collection and reports the
 * user's pick to an owning view model through a callback. The constructor stores the search
 * request and then calls Refresh. GetItems reuses that stored request for each page request and
 * wraps every returned record as a selectable item. When the selection changes, the selected
 * supplier is handed to the parent. Cleanup drops both the request and the callback.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Supplier
{
    public class EntityAttachSupplierCollectionViewModel : BaseScrollCollection<BaseScrollItem<CompanySearchResponseViewModel>>
    {
        /// <summary>
        /// The search request is shared across page loads, and GetItems overwrites its paging
        /// fields on each call.
        /// </summary>
        private AttachedSupplierSearchRequest _currentCompanySearchRequest;
        public AttachedSupplierSearchRequest CurrentCompanySearchRequest
        {
            get => _currentCompanySearchRequest;
            set
            {
                Set(() => CurrentCompanySearchRequest, ref _currentCompanySearchRequest, value);
            }
        }

        /// <summary>
        /// This is set by the owner and receives the chosen supplier, or null when the selection is
        /// cleared.
        /// </summary>
        public Action<CompanySearchResponseViewModel> SetSelectedSupplierInParent;
        public EntityAttachSupplierCollectionViewModel(INavigationContext navigationContext, AttachedSupplierSearchRequest currentCompanySearchRequest) : base(navigationContext, false)
        {
            AutoPage = true;            
            // The request is assigned before Refresh because GetItems returns an empty result
            // while the request is null.
            CurrentCompanySearchRequest = currentCompanySearchRequest;
            Refresh();
        }

        protected async override Task<ScrollResult<System.Collections.Generic.List<BaseScrollItem<CompanySearchResponseViewModel>>>> GetItems(PagedRequest pageRequest, CancellationToken token)
        {
            if (CurrentCompanySearchRequest != null)
            {
                
                // The incoming page request is attached to the stored search request, and its page
                // size is then forced to 5000.
                CurrentCompanySearchRequest.PagedRequest = pageRequest;
                CurrentCompanySearchRequest.PagedRequest.PageSize = 5000;
                var searchResponse = await VMService.DataService.SSVesselPurchasingAPI.GetAttachedSupplierDetails(CurrentCompanySearchRequest, token);
                // A null response, a null Result or an empty Result all fall through to the empty
                // result below.
                if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
                {
                    var companyList = searchResponse.Result.Select(x => new BaseScrollItem<CompanySearchResponseViewModel>(new CompanySearchResponseViewModel(x, NavigationContext) { IsSelectionEnable = true })).ToList();
                    // The paging figures come from the server's response rather than from the
                    // request that was sent.
                    return new ScrollResult<System.Collections.Generic.List<BaseScrollItem<CompanySearchResponseViewModel>>>(companyList, searchResponse.TotalPages, searchResponse.TotalRecords, searchResponse.PageSize, searchResponse.PageNumber);
                }
            }
            return ScrollResult<System.Collections.Generic.List<BaseScrollItem<CompanySearchResponseViewModel>>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            if (SetSelectedSupplierInParent != null)
            {
                // A cleared selection passes null, so the parent must accept null.
                SetSelectedSupplierInParent(SelectedItem?.Entity);
            }            
            base.OnSelectedItemChanged();
        }

        public override void Cleanup()
        {
            // Dropping the request and the callback lets this collection stop referring to the
            // owner's objects.
            if (_currentCompanySearchRequest != null)
            {
                _currentCompanySearchRequest = null;
            }
            if (SetSelectedSupplierInParent != null)
            {
                SetSelectedSupplierInParent = null;
            }
            base.Cleanup();
        }
    }
}
