/*
 * A wizard step titled "Merge Product" that lists purchase basket spare parts and lets the user
 * pick which ones to merge into the main product held in the shared request view model. Each time
 * the step is selected it rebuilds its list from the shared selections, and selection changes feed
 * back into the wizard's command state. Moving on copies the picked item ids, company id and main
 * product id into the shared request entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using Telerik.Windows.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddToPurchaseBasket
{
    public class EntMergePurchaseBasketSparesStepViewModel : WizardStepViewModel<EntMergePurchaseBasketRequestViewModel>
    {
        #region variables

        private EntPurchaseBasketProductCollectionViewModel _productList;

        private string _coyName;
        public string _coyId;

        #endregion variables

        #region properties

        public EntPurchaseBasketProductCollectionViewModel ProductList
        {
            get => _productList;
            set => Set(() => ProductList, ref _productList, value);
        }

        public string CoyName
        {
            get => _coyName;
            set => Set(() => CoyName, ref _coyName, value);
        }
        public string CoyId
        {
            get => _coyId;
            set => Set(() => CoyId, ref _coyId, value);
        }

        #endregion properties

        /// <summary>
        /// Constructor for the wizard
        /// </summary>
        public EntMergePurchaseBasketSparesStepViewModel(INavigationContext navigationContext, Dictionary<string, object> parameter, Action raiseCommandChanges, EntMergePurchaseBasketRequestViewModel sharedData) :
            base(navigationContext,
                "Merge Product",
                raiseCommandChanges,
                sharedData)
        {
            // A null dictionary or a missing key leaves the company id or name null rather than
            // throwing.
            if (parameter != null)
            {
                CoyId = parameter.ContainsKey("AccountingCompanyId") ? Convert.ToString(parameter["AccountingCompanyId"]) : null;
                CoyName = parameter.ContainsKey("EntityCompanyName") ? Convert.ToString(parameter["EntityCompanyName"]) : null;
            }
            SharedData = sharedData;
        }

        protected override void OnSelected()
        {
            // The list is reloaded before the base handles selection, so returning to this step
            // builds a fresh list from the current shared selections.
            GetPurchaseBasketComponent();
            base.OnSelected();
        }
        public override bool CanGoNext()
        {
            return ProductList != null &&
                   ProductList.SelectedItems != null &&
                   ProductList.SelectedItems.Any();
        }

        public override void GoNext()
        {
            if (ProductList != null && ProductList.SelectedItems != null && ProductList.SelectedItems.Any())
            {
                // Only the Epb_Id of each selected row is kept; SelectedMainProduct must already
                // be set on the shared data because its ProductId is read here.
                SharedData.Entity.itemsToMerge = ProductList.SelectedItems.Select(y => y.Entity.Epb_Id).ToList();
                SharedData.Entity.coyId = CoyId;
                SharedData.Entity.productId = SharedData.SelectedMainProduct.ProductId;
            }
        }

        private void GetPurchaseBasketComponent()
        {
            // The previous list is cleaned up first so re-entering the step does not leave an old
            // collection alive.
            if (ProductList != null)
            {
                ProductList.Cleanup();
                ProductList = null;
            }
            ProductList = new EntPurchaseBasketProductCollectionViewModel(NavigationContext, _coyId, SharedData.SelectedProductList);
            ProductList.GetPurchaseBasketSpareParts(null, SharedData.SelectedProductIds);
            // Wiring selection changes to RaiseCommandChanges lets the wizard re-run CanGoNext as
            // items are picked or cleared.
            ProductList.OnSelectedItemsChanged = RaiseCommandChanges;
        }

        public override void Cleanup()
        {
            // The backing field is used directly so teardown does not go through the property
            // setter.
            if (_productList != null)
            {
                _productList.Cleanup();
                _productList = null;
            }
            base.Cleanup();
        }
    }
}
