/*
 * Lists the technical documents attached to one purchase order as supporting-document view models.
 * SetDataForRefresh must be called first to store the accounting company and order number. Refresh
 * then empties the collection and starts an asynchronous fetch that appends the results. Selection
 * is narrowed to documents stored in the cloud before the base class sees it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class TechnicalDocumentCollectionViewModel : SpecialisedObservableCollection<SupportingDocumentViewModel>
    {
        /// <summary>
        /// Set only through SetDataForRefresh. If either value is blank, GetDocumentDetails fetches
        /// nothing.
        /// </summary>
        private string _accountingCompanyId;
        private string _orderNumber;

        public TechnicalDocumentCollectionViewModel(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// Parameterless constructor that uses a design-time navigation context.
        /// </summary>
        public TechnicalDocumentCollectionViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            
        }


        /// <summary>
        /// Override the refresh method to automatically reset the collection instead
        /// </summary>
        public override void Refresh()
        {           
            // Reset runs first so that old items are gone before new ones arrive. The task is not
            // awaited, so Refresh returns before any documents are added.
            Reset();         
            var task = GetDocumentDetails();
        }

        /// <summary>
        /// Override base method to only allow the selection of documents collected on the cloud
        /// </summary>
        public override void SelectedItemsChanged(System.Collections.ObjectModel.ObservableCollection<SupportingDocumentViewModel> selectedItems)
        {
            System.Collections.ObjectModel.ObservableCollection<SupportingDocumentViewModel> items = null;                    
            // For example, if three items are selected and one is in the cloud, only that one is
            // marked and passed on. If none are in the cloud, the base class receives an empty
            // collection.
            if (selectedItems.Any(x => x.IsDocumentInCloud))
            {
                items = new System.Collections.ObjectModel.ObservableCollection<SupportingDocumentViewModel>((from x in selectedItems where x.IsDocumentInCloud == true select x).ToList());
                MarkSelectedItems(items);
            }
            else
            {                
                items = new System.Collections.ObjectModel.ObservableCollection<SupportingDocumentViewModel>();                
            }
            base.SelectedItemsChanged(items);
        }

        /// <summary>
        /// Set the reference data which will be used by the refresh method (called generally from another view model)
        /// </summary>
        /// <param name="accountingCompanyId"></param>
        /// <param name="orderNumber"></param>
        public void SetDataForRefresh(string accountingCompanyId, string orderNumber)
        {
            _accountingCompanyId = accountingCompanyId;
            _orderNumber = orderNumber;
        }

        /// <summary>
        /// Get the document details
        /// </summary>
        private async Task GetDocumentDetails()
        {
            List<TechnicalDocument> documents = null;

            if (!string.IsNullOrWhiteSpace(_accountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                // The previous token is released before a new one is created for this request.
                this.ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                documents = await VMService.DataService.PurchasingDataserviceAPI.GetTechnicalDocumentsByPurchOrder(new GetTechnicalDocumentsByPurchOrderRequest()
                {
                     AccountingCompanyId = _accountingCompanyId,
                     PurchaseOrderNumber = _orderNumber                
                }, token);
            }

            // A null or empty result adds nothing, leaving the collection empty after Reset.
            if (documents != null && documents.Any())
            {
                // Each document is wrapped with this collection's navigation context.
                base.AddRange(from y in documents select new SupportingDocumentViewModel(this.NavigationContext, y, null));
            }
        }
    }
}
