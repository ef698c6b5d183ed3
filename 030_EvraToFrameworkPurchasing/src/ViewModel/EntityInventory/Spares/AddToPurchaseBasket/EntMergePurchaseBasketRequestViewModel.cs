/*
 * Holds the state shared across a merge-purchase-basket wizard: the request entity being built,
 * the products chosen for merging, the main product and their ids. Wizard steps read these
 * selections and write the final merge fields into the wrapped entity. The two selection setters
 * ask the wizard to re-check its commands whenever a value actually changes, and Cleanup tears
 * down the held child view models before the base.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddToPurchaseBasket
{
    public class EntMergePurchaseBasketRequestViewModel : BaseEntityWrapper<EntMergePurchaseBasketRequest>
    {
        #region variables

        public string _coyId;
        List<EntPurchaseBasketMainProductResponseViewModel> _selectedProductList;
        private EntPurchaseBasketMainProductResponseViewModel _selectedMainProduct = null;

        public List<string> SelectedProductIds { get; set; }
        public List<EntPurchaseBasketMainProductResponseViewModel> SelectedProductList
        {
            get => _selectedProductList;
            set
            {
                // Commands are re-evaluated only when Set reports a change, so assigning the same
                // list again triggers nothing.
                if (Set(() => SelectedProductList, ref _selectedProductList, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public EntPurchaseBasketMainProductResponseViewModel SelectedMainProduct
        {
            get => _selectedMainProduct;
            set
            {
                if (Set(() => SelectedMainProduct, ref _selectedMainProduct, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        #endregion variables

        /// <summary>
        /// Constructor used in wizard
        /// </summary>
        public EntMergePurchaseBasketRequestViewModel()
        {
        }

        /// <summary>
        /// Constructor used in wizard
        /// </summary>
        /// <param name="context"></param>
        public EntMergePurchaseBasketRequestViewModel(INavigationContext context, bool isStartMarkingDirty)
        {
        }

        /// <summary>
        /// Only this constructor passes an entity and context on to the base wrapper.
        /// </summary>
        public EntMergePurchaseBasketRequestViewModel(EntMergePurchaseBasketRequest entity, INavigationContext context) : base(entity, context, false, true)
        {
        }

        /// <summary>
        /// Child view models are cleaned up before their references are dropped, and the base
        /// cleanup runs last so the wrapper is released after its children.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedProductList != null)
            {
                _selectedProductList.ForEach(x => x.Cleanup());
                _selectedProductList.Clear();
                _selectedProductList = null;
            }

            if (_selectedMainProduct != null)
            {
                _selectedMainProduct.Cleanup();
                _selectedMainProduct = null;
            }

            if (SelectedProductIds != null)
            {
                SelectedProductIds.Clear();
                SelectedProductIds = null;
            }

            base.Cleanup();
        }

    }
}
