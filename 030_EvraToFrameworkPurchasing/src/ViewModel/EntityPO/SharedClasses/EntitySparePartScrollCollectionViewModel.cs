/*
 * Pages spare-part order lines for a requisition and accepts dragged lines. SetSearchFilters
 * stores the search request and the parts to hide, and releases any cached equipment view models.
 * GetItems then queries the purchasing data service, removes parts already on the order, caches
 * one equipment view model per EppId and wraps each result in a line view model. Drop forwards
 * dragged items to AddPartsAction, while AddParts and AddPartsWithoutRaise append lines, reusing
 * equipment view models already in Items and skipping duplicates. Cleanup releases the cached
 * state before the base cleanup.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.SharedClasses
{
    /// <summary>
    /// Specify spare part ScrollCollection view model implementation for src         
    /// </summary>
    public class EntitySparePartScrollCollectionViewModel : BaseScrollCollection<EntityRequisitionOrderLineDetailViewModel>, IDropTarget
    {
        #region Variables
        /// <summary>
        /// Callback that Drop invokes with the dragged items; while it is null, drops pass the
        /// checks but do nothing.
        /// </summary>
        public System.Action<IEnumerable<IDragData>> AddPartsAction;
        private EntityOrderLineSearchRequest _searchRequest;
        /// <summary>
        /// Equipment view models keyed by EppId. GetItems creates the list, SetComponentList fills
        /// it, and every line that shares an EppId is given the same instance.
        /// </summary>
        private List<EntityOrderLineEquipmentDetailViewModel> _componentsList;
        /// <summary>
        /// Parts already on the order. Identifier is compared with a result's EpiId and Description
        /// with its equipment EppId.
        /// </summary>
        private List<Lookup> _existingSpareParts;
        #endregion

        #region Constructor
        public EntitySparePartScrollCollectionViewModel(INavigationContext context) : base(context, false)
        {         
        }
        public EntitySparePartScrollCollectionViewModel() : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
        {            
        }
        #endregion      

        #region Method
        protected override async Task<ScrollResult<List<EntityRequisitionOrderLineDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // The service is called only when both AccountingCompanyId and EppId are filled in.
            // Before SetSearchFilters runs, _searchRequest is null and an empty result is
            // returned.
            if (_searchRequest != null && !string.IsNullOrWhiteSpace(_searchRequest.AccountingCompanyId) && !string.IsNullOrWhiteSpace(_searchRequest.EppId))
            {
                PagedResponse<List<EntityRequisitionOrderLineDetail>> response = null;
                // A cancelled request is swallowed and leaves response null, which falls through
                // to the empty result.
                try
                {
                    CorePagedRequest<EntityOrderLineSearchRequest> corepagedreq = new CorePagedRequest<EntityOrderLineSearchRequest>(request, _searchRequest);
                    response = await VMService.DataService.PurchasingDataserviceAPI.SearchEntityPartsForRequisition(corepagedreq, token);                    
                }
                catch (System.OperationCanceledException)
                {                   
                }

                if (response != null && response.Result != null && response.Result.Any())
                {
                    // The cache is created here, before SetComponentList runs, because
                    // SetComponentList does nothing while the list is null.
                    if (_componentsList == null)
                        _componentsList = new List<EntityOrderLineEquipmentDetailViewModel>();

                    //Remove existing spareparts
                    if (_existingSpareParts != null && _existingSpareParts.Any())
                    {
                        foreach (Lookup item in _existingSpareParts)
                        {
                            // Only the first matching result is removed for each lookup entry. A
                            // second result with the same EpiId and EppId pair stays in the list.
                            EntityRequisitionOrderLineDetail selectedPart = response.Result.FirstOrDefault(x => x.EpiId == item.Identifier && x.EquipmentDetail != null && x.EquipmentDetail.EppId == item.Description);
                            if (selectedPart != null)
                                response.Result.Remove(selectedPart);
                        }

                        // The server total is replaced by the count left on this page. For
                        // example, 20 returned with 3 removed gives 17.
                        response.TotalRecords = response.Result.Count;

                    }           

                    SetComponentList(response.Result);

                    // The reported total is capped, so 650 becomes 500 while 120 stays 120.
                    int totalRecords = response.TotalRecords > 500 ? 500 : response.TotalRecords;

                    // Each line gets the cached equipment view model whose EppId matches its own.
                    // Lines without EquipmentDetail get null.
                    var orderLines = response.Result.Select(x => new EntityRequisitionOrderLineDetailViewModel(x, NavigationContext, _componentsList.FirstOrDefault(y => x.EquipmentDetail != null && y.EppId == x.EquipmentDetail.EppId), _searchRequest.AccountingCompanyId, true)).ToList();
                    return new ScrollResult<List<EntityRequisitionOrderLineDetailViewModel>>(orderLines, 1, totalRecords, totalRecords, 1);
                }
            }

            return ScrollResult<List<EntityRequisitionOrderLineDetailViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemsChanged(IEnumerable<EntityRequisitionOrderLineDetailViewModel> items)
        {
            // Only forwards to the base implementation.
            base.OnSelectedItemsChanged(items);
        }

        public bool CanDrop(IEnumerable<IDragData> selectedItems)
        {
            if (selectedItems != null)
            {
                IEnumerable<EntityRequisitionOrderLineDetailViewModel> items = selectedItems.OfType<EntityRequisitionOrderLineDetailViewModel>();
                // Drops are refused while the collection is busy and when none of the dragged
                // items is a line view model. Other types in the set are ignored by the check but
                // are still passed to AddPartsAction.
                return !IsBusy && items != null && items.Any();
            }
            return false;
        }

        public void Drop(IEnumerable<IDragData> selectedItems)
        {
            if (CanDrop(selectedItems))
            {
                if (AddPartsAction != null)
                    AddPartsAction.Invoke(selectedItems);
            }
        }       

        private void SetComponentList(List<EntityRequisitionOrderLineDetail> spareParts)
        {
            // Runs only when the cache exists and at least one part carries a non-blank equipment
            // EppId.
            if (_componentsList != null && spareParts != null && spareParts.Any(x => x.EquipmentDetail != null && !string.IsNullOrWhiteSpace(x.EquipmentDetail.EppId)))
            {

                // The list may repeat an EppId. The cache lookup below stops a second view model
                // from being created for it.
                List<string> allEquipmentsIds = spareParts.Where(x => x.EquipmentDetail != null && !string.IsNullOrWhiteSpace(x.EquipmentDetail.EppId)).Select(y => y.EquipmentDetail.EppId).ToList();

                if (allEquipmentsIds != null && allEquipmentsIds.Any())
                {
                    foreach (string equipmentId in allEquipmentsIds)
                    {
                        EntityOrderLineEquipmentDetailViewModel newEquipment = _componentsList.FirstOrDefault(x => x.EppId == equipmentId);
                        if (newEquipment == null)
                        {
                            // The first part with that EppId supplies the equipment detail for the
                            // new view model.
                            EntityOrderLineEquipmentDetail selectedIndex = spareParts.Where(x => x.EquipmentDetail != null && x.EquipmentDetail.EppId == equipmentId).Select(y => y.EquipmentDetail).FirstOrDefault();
                            if (selectedIndex != null)
                            {
                                _componentsList.Add(new EntityOrderLineEquipmentDetailViewModel(selectedIndex, NavigationContext));
                            }
                        }
                    }
                }
            }
        }

        public void SetSearchFilters(EntityOrderLineSearchRequest searchRequest, List<Lookup> existingSpareParts)
        {
            // The old equipment view models are cleaned up and cleared before the filters change.
            // The list object itself is kept so GetItems can refill it.
            if (_componentsList != null && _componentsList.Any())
            {
                _componentsList.ForEach(x => x.Cleanup());
                _componentsList.Clear();
            }
            _searchRequest = searchRequest;
            _existingSpareParts = existingSpareParts;
        }

        public void AddParts(System.Collections.IEnumerable selectedItems)
        {
            // Cast throws if any item is not a line view model, and a null argument throws as
            // well. AddPartsWithoutRaise instead filters with OfType and checks for null.
            List<EntityRequisitionOrderLineDetailViewModel> selectedParts = selectedItems.Cast<EntityRequisitionOrderLineDetailViewModel>().ToList();

            if (selectedParts != null && selectedParts.Any())
            {
                foreach (EntityRequisitionOrderLineDetailViewModel data in selectedParts)
                {
                    if (Items.Any())
                    {
                        // When a line in Items already has equipment with the same EppId, that
                        // instance is given to the incoming line so both share one view model.
                        EntityOrderLineEquipmentDetailViewModel newEquipment = Items.Where(x => x != null && x.OrderLineComponent != null && data != null && data.OrderLineComponent != null && x.OrderLineComponent.EppId == data.OrderLineComponent.EppId).Select(y => y.OrderLineComponent).FirstOrDefault();
                        if (newEquipment != null)
                        {
                            data.OrderLineComponent = newEquipment;
                        }
                    }
                    // A line counts as a duplicate when both EciId and EppId match. A line without
                    // OrderLineComponent never matches and is therefore always added.
                    EntityRequisitionOrderLineDetailViewModel selectedIndex = Items.FirstOrDefault(x => x != null && data != null && x.OrderLineComponent != null && data.OrderLineComponent != null && x.EciId == data.EciId && x.OrderLineComponent.EppId == data.OrderLineComponent.EppId);
                    if (selectedIndex == null)
                        Items.Add(data);
                }
            }
        }

        public void AddPartsWithoutRaise(System.Collections.IEnumerable selectedParts)
        {
            if (selectedParts != null)
            {
                List<EntityRequisitionOrderLineDetailViewModel> selectedEntityComponents = selectedParts.OfType<EntityRequisitionOrderLineDetailViewModel>().ToList();

                foreach (EntityRequisitionOrderLineDetailViewModel data in selectedEntityComponents)
                {
                    if (Items.Any())
                    {
                        // Same sharing of equipment view models as in AddParts, but both lines
                        // must also have a non-null Entity.
                        EntityOrderLineEquipmentDetailViewModel newEquipment = Items.Where(x => x != null && x.Entity != null && data != null && data.Entity != null && x.OrderLineComponent != null && data.OrderLineComponent != null && x.OrderLineComponent.EppId == data.OrderLineComponent.EppId).Select(y => y.OrderLineComponent).FirstOrDefault();
                        if (newEquipment != null)
                        {
                            data.OrderLineComponent = newEquipment;
                        }
                    }

                    // The identity key depends on the existing line. When its EpiId is blank the
                    // EciId values are compared, otherwise the EpiId values, and the EppId must
                    // match in both cases. For example, an existing line with a blank EpiId and
                    // EciId "C1" matches an incoming line with EciId "C1" and the same EppId.
                    EntityRequisitionOrderLineDetailViewModel selectedIndex = Items.Where(x => {
                        if (x != null && x.Entity != null && data != null && data.Entity != null)                        
                            if (string.IsNullOrWhiteSpace(x.EpiId) ? x.EciId == data.EciId : x.EpiId == data.EpiId)                            
                                return x.OrderLineComponent != null && data.OrderLineComponent != null && x.OrderLineComponent.EppId == data.OrderLineComponent.EppId;                            
                        return false; }).FirstOrDefault();

                    if (selectedIndex == null)
                        Add(data);
                }
            }
        }

        public override void Cleanup()
        {
            // Clearing the callback stops later drops from reaching the owner.
            AddPartsAction = null;
            _searchRequest = null;
            if (_componentsList != null && _componentsList.Any())
            {
                _componentsList.ForEach(x => x.Cleanup());
                _componentsList.Clear();
                // The list is set to null only when it held items. An empty list stays allocated.
                _componentsList = null;
            }
            if (_existingSpareParts != null)
            {
                if (_existingSpareParts.Any())
                    _existingSpareParts.Clear();
                _existingSpareParts = null;
            }
            // The base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
        #endregion
    }
}
