/*
 * Maps landing-form inventory screens to NavigationService calls under the module key
 * "InventoryLandingForm", each taking a LandingFormNavigationParameter. Most methods open dialogs
 * through NavigateDialog with the context and the parameter. Two methods instead use
 * NavigateExisting on InventoryLandingFormStartView and pass the parameter alone. No state is held
 * beyond the service reached through the base class.
 */
using Microsoft.Practices.Unity;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.InventoryLandingForm
{
    /// <summary>
    /// The constructor only forwards the service to BaseModuleNavigationService.
    /// </summary>
    public class InventoryLandingFormNavigation : BaseModuleNavigationService, IInventoryLandingFormNavigation
    {
        public InventoryLandingFormNavigation(INavigationService navigationService) : base(navigationService)
        {

        }

        /// <summary>
        /// Each dialog method passes the caller's parameter object as given; the view key is the
        /// only thing that differs between these methods.
        /// </summary>
        public void NavigateAddEditLandingFormDialog(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("InventoryLandingForm", "AddEditLandingFormDialogView", context, parameters);
        }
        public void NavigateConfirmLandingFormDialog(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("InventoryLandingForm", "ConfirmLandingFormDialogView", context, parameters);
        }

        public void NavigateEditLandingItemDialog(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("InventoryLandingForm", "EditLandingItemDialogView", context, parameters);
        }

        /// <summary>
        /// The key sent is AddNewItemView, without the landing prefix the method name suggests; the
        /// string is what reaches the service.
        /// </summary>
        public void NavigateAddNewLandingItem(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("InventoryLandingForm", "AddNewItemView", context, parameters);
        }

        /// <summary>
        /// The method name says item, but the view key opened is ReceiveFormDialogView.
        /// </summary>
        public void NavigateReceiveLandingItemDialog(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("InventoryLandingForm", "ReceiveFormDialogView", context, parameters);
        }

        public void NavigateNewReceiveItemDialog(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("InventoryLandingForm", "AddReceiveItemDialogView", context, parameters);
        }

        /// <summary>
        /// The damaged-goods and incorrect-items return dialogs share the same parameter type;
        /// which of its fields they read is not decided here.
        /// </summary>
        public void NavigateReturnOfDamagedGoodsDialog(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("InventoryLandingForm", "ReturnOfDamagedGoodsDialogView", context, parameters);
        }

        public void NavigateReturnIncorrectItemsView(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("InventoryLandingForm", "ReturnIncorrectItemsView", context, parameters);
        }

        public void NavigateExpectedItemsBackDialog(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("InventoryLandingForm", "ExpectedItemsBackDialogView", context, parameters);
        }

        public void NavigateItemLocationDetail(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("InventoryLandingForm", "ItemLocationView", context, parameters);
        }

        /// <summary>
        /// Opens the start view with NavigateExisting, passing only the parameter.
        /// NavigateToLandingFormBrowseView reaches the same view key the same way.
        /// </summary>
        public void NavigateLandingFormStartView(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateExisting("InventoryLandingForm", "InventoryLandingFormStartView", parameters);
        }

        public void NavigatSearchSparesForLandingView(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("InventoryLandingForm", "SearchSpareForLandingView", context, parameters);
        }

        public void NavigateLandSparesView(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("InventoryLandingForm", "LandSparesView", context, parameters);
        }

        public void NavigateToCancelLandingForm(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("InventoryLandingForm", "CancelLandingFormView", context, parameters);
        }

        public void NavigateToScrapLandedItemPendingQuantity(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("InventoryLandingForm", "ScrapPendingQuantityView", context, parameters);
        }

        public void NavigateToLandingFormItemHistory(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("InventoryLandingForm", "ItemsHistoryView", context, parameters);
        }

        /// <summary>
        /// Same call as NavigateLandingFormStartView, for callers that have no navigation context
        /// to supply.
        /// </summary>
        public void NavigateToLandingFormBrowseView(LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateExisting("InventoryLandingForm", "InventoryLandingFormStartView", parameters);
        }

        public void NavigateToSupplierDetailsDialogView(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("InventoryLandingForm", "SupplierDetailsDialogView", context, parameters);
        }

        public void NavigateToPrintPackagingDetailsDialogView(INavigationContext context, LandingFormNavigationParameter parameters)
        {
            NavigationService.NavigateDialog("InventoryLandingForm", "PrintPackagingDetailsDialogView", context, parameters);
        }
    }
}
