/*
 * One tab of the warehouse view, fixed at construction to one of two order statuses: isDW true
 * picks DocOutstandingBudget and false picks ApprovedDirectDelMaterialDutyPaid, and that status
 * key is also passed to the base tab. Security keys decide whether the create action is offered
 * and whether the gray bar is hidden. Each Refresh with a warehouse parameter either creates or
 * empties the order list. It then gives the list a request for that warehouse and status and
 * reloads it.
 */
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.WareHouse
{
    public class WarehouseDWTabViewModel : TabItemViewModel<WarehouseParameterViewModel>
    {
        #region # Fields

        /// <summary>
        /// Id of the owning view, passed to the order collection when that collection is first
        /// created.
        /// </summary>
        private string _parentId;
        private bool _isGrayBarHidden;
        private WarehouseOrderCollectionViewModel _whOrderViewList;
        private bool _isDW;
        private bool _isCreateFOVisible;

        #endregion

        #region # Properties

        public bool IsGrayBarHidden
        {
            get { return _isGrayBarHidden; }
            set
            {
                Set(() => IsGrayBarHidden, ref _isGrayBarHidden, value);
            }
        }
        public WarehouseOrderCollectionViewModel WhOrderViewList
        {
            get
            {
                return _whOrderViewList;
            }
            set
            {
                Set(() => WhOrderViewList, ref _whOrderViewList, value);
            }
        }
        public bool IsDW
        {
            get { return _isDW; }
            set { Set(() => IsDW, ref _isDW, value); }
        }
        public bool IsCreateFOVisible
        {
            get { return _isCreateFOVisible; }
            set { Set(() => IsCreateFOVisible, ref _isCreateFOVisible, value); }
        }

        #endregion

        #region # Construsctor

        public WarehouseDWTabViewModel(INavigationContext navigationContext, bool isDW, string parentId) : 
            base(navigationContext, isDW ? EnumsHelper.GetKeyValue(PurchaseOrderStatus.DocOutstandingBudget) 
                : EnumsHelper.GetKeyValue(PurchaseOrderStatus.ApprovedDirectDelMaterialDutyPaid), isDW)
        {
            _parentId = parentId;
            IsDW = isDW;
            // Create is offered only on the non-DW tab, and only when the user holds that security
            // permission.
            IsCreateFOVisible =
                !isDW && VMService.ModuleService.GetSecurityKey("Purchasing", "DD7E4F91-128E-44C7-878C-1B592EB95C21").Permission;

            // On the DW tab only the first key hides the bar. On the other tab either key does.
            if (isDW)
            {
                IsGrayBarHidden = VMService
                    .ModuleService
                    .GetSecurityKey("Purchasing", "780B62EE-560D-4063-AA9E-93D7F87D2AB0").Permission;
            }
            else
            {
                IsGrayBarHidden = VMService
                      .ModuleService
                      .GetSecurityKey("Purchasing", "780B62EE-560D-4063-AA9E-93D7F87D2AB0").Permission
                      || VMService
                      .ModuleService
                      .GetSecurityKey("Purchasing", "DD7E4F91-128E-44C7-878C-1B592EB95C21").Permission;
            }
        }

        #endregion

        #region # Override Methods

        public override void Refresh(WarehouseParameterViewModel parameter)
        {
            // A null parameter skips the reload but still reaches base.Refresh.
            if (parameter != null)
            {
                // The collection is created on the first refresh and reused afterwards. Its items
                // are cleaned up and removed, so rows from the previous warehouse do not remain.
                if (WhOrderViewList == null)
                {
                    WhOrderViewList = new WarehouseOrderCollectionViewModel(NavigationContext, _parentId);
                }
                else
                {
                    WhOrderViewList.CleanupItems();
                    WhOrderViewList.Clear();
                }

                var request = new WHOrderPagedRequest
                {
                    OrderRequest = new WHOrderRequest()
                    {
                        WareHouseId = parameter.WarehouseId,
                        OrderStatus = IsDW == true ? EnumsHelper.GetKeyValue(PurchaseOrderStatus.DocOutstandingBudget)
                                                        : EnumsHelper.GetKeyValue(PurchaseOrderStatus.ApprovedDirectDelMaterialDutyPaid),

                    }
                };

                // The same status as in the request, passed separately together with the warehouse
                // name.
                string status = IsDW == true ? EnumsHelper.GetKeyValue(PurchaseOrderStatus.DocOutstandingBudget)
                                  : EnumsHelper.GetKeyValue(PurchaseOrderStatus.ApprovedDirectDelMaterialDutyPaid);

                // The request is set before Refresh so that the reload uses the newly chosen
                // warehouse.
                WhOrderViewList.SetOrderDataRequest(request, parameter.WarehouseName, status);

                WhOrderViewList.Refresh();
            }

            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            // Releases the order list before the base cleanup runs.
            if (_whOrderViewList != null)
            {
                _whOrderViewList.Cleanup();
                _whOrderViewList = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
