/*
 * Declares the landing form navigation calls for creating, confirming, receiving, returning,
 * cancelling, scrapping and tracing landed items, plus the supplier and packaging dialogs. Every
 * member takes a LandingFormNavigationParameter, so one shared type carries the data for all these
 * screens, and new data for any one screen means extending that type. Every member except
 * NavigateToLandingFormBrowseView also takes an INavigationContext first.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.InventoryLandingForm
{
    using EvraTo.Framework.Common.Services;

    public interface IInventoryLandingFormNavigation
    {
        void NavigateAddEditLandingFormDialog(INavigationContext context, LandingFormNavigationParameter parameters);
        void NavigateConfirmLandingFormDialog(INavigationContext context, LandingFormNavigationParameter parameters);
        void NavigateAddNewLandingItem(INavigationContext context, LandingFormNavigationParameter parameters);
        void NavigateEditLandingItemDialog(INavigationContext context, LandingFormNavigationParameter parameters);
        void NavigateReceiveLandingItemDialog(INavigationContext context, LandingFormNavigationParameter parameters);
        void NavigateNewReceiveItemDialog(INavigationContext context, LandingFormNavigationParameter parameters);
        void NavigateReturnOfDamagedGoodsDialog(INavigationContext context, LandingFormNavigationParameter parameters);
        void NavigateReturnIncorrectItemsView(INavigationContext context, LandingFormNavigationParameter parameters);
        void NavigateExpectedItemsBackDialog(INavigationContext context, LandingFormNavigationParameter parameters);
        void NavigateItemLocationDetail(INavigationContext context, LandingFormNavigationParameter parameters);
        void NavigateLandingFormStartView(INavigationContext context, LandingFormNavigationParameter parameters);
        void NavigatSearchSparesForLandingView(INavigationContext context, LandingFormNavigationParameter parameters);
        void NavigateLandSparesView(INavigationContext context, LandingFormNavigationParameter parameters);
        /// <summary>
        /// The cancel, scrap and history calls use the NavigateTo prefix while earlier calls use
        /// Navigate; the prefix makes no difference to the signature.
        /// </summary>
        void NavigateToCancelLandingForm(INavigationContext context, LandingFormNavigationParameter parameters);
        void NavigateToScrapLandedItemPendingQuantity(INavigationContext context, LandingFormNavigationParameter parameters);
        void NavigateToLandingFormItemHistory(INavigationContext context, LandingFormNavigationParameter parameters);
        /// <summary>
        /// This is the only member without a navigation context, so its signature gives an
        /// implementation no caller context to work from.
        /// </summary>
        void NavigateToLandingFormBrowseView(LandingFormNavigationParameter parameters);
        void NavigateToSupplierDetailsDialogView(INavigationContext context, LandingFormNavigationParameter parameters);
        void NavigateToPrintPackagingDetailsDialogView(INavigationContext context, LandingFormNavigationParameter parameters);

    }
}
