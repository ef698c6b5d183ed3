/*
 * Builds and sends the navigation parameters for the basket's dialog actions. Each dialog gets a
 * refresh callback, so the basket reloads after the dialog's work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Microsoft.Practices.ServiceLocation;
using PurchasingConstants = EvraTo.Framework.Common.ModuleNavigation.Purchasing.Constants;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods
{
    public partial class ReturnBasketScrollCollectionViewModel
    {
        /// <summary>
        /// Opens the contact supplier dialog for the selected items (one order, so one supplier);
        /// the basket reloads after the dialog saves.
        /// </summary>
        private void ContactSupplier()
        {
            // SelectedItem must be set, since SupplierId is read from it directly. Null names and
            // currency are sent as empty strings, and the dialog receives its own collection built
            // from the selected items.
            var parameter = new Dictionary<string, object>()
            {
                {"SupplierId", SelectedItem.SupplierId},
                {"SupplierName", SelectedItem.Entity?.SupplierName ?? string.Empty},
                {"BaseCurrency", BaseCurrency ?? string.Empty},
                {"Entity", new SpecialisedObservableCollection<ReturnBasketItemResponseViewModel>(NavigationContext, SelectedReturnBasketItems)},
                {"ActionToBePerformed", (Action)(() => Refresh())},
            };
            // The dialog reads these parameters by their string keys.
            VMService.ModuleNavigationService.Purchasing.ContantSupplierDialogNavigation(NavigationContext, parameter);
        }

        private void ExecuteRetainAndUsed()
        {
            NavigateRetain("Retain & Used");
        }

        private void ExecuteRetainAndScrapped()
        {
            NavigateRetain("Retain & Scrapped");
        }

        /// <summary>
        /// Opens the retain dialog for the selected items; its title tells used from scrapped.
        /// </summary>
        private void NavigateRetain(string title)
        {
            // ToList copies the selection at this moment, so later selection changes do not alter
            // what the dialog receives.
            var parameter = new RetainViewNavigationParameter()
            {
                SelectedReturnLandingItems = SelectedReturnBasketItems.ToList(),
                VesselId = _vesselId,
                Title = title,
                RefreshAction = () => Refresh(),
            };
            // The navigation service comes from the service locator, and the view is registered
            // under the "Purchasing" module.
            ServiceLocator.Current.GetInstance<INavigationService>().NavigateDialog("Purchasing", PurchasingConstants.RetainAndUsedOrScrappedView, NavigationContext, parameter);
        }
    }
}
