/*
 * String constants for the inventory landing form module: the module name, the icon, and the names
 * of its start, dashboard and dialog views. The values are const and are compiled into callers, so
 * changing a value means rebuilding every assembly that references it.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.InventoryLandingForm
{
    public static class Constants
    {
        public const string ModuleName = "InventoryLandingForm";
        public const string ModuleIcon = "LandingFormGeometry";
        public const string StartView = "InventoryLandingFormStartView";
        public const string AddEditLandingFormDialogView = "AddEditLandingFormDialogView";
        public const string ConfirmLandingFormDialogView = "ConfirmLandingFormDialogView";
        public const string EditLandingItemDialogView = "EditLandingItemDialogView";
        public const string AddNewItemView = "AddNewItemView";
        public const string ReceiveFormDialogView = "ReceiveFormDialogView";
        public const string AddReceiveItemDialogView = "AddReceiveItemDialogView";
        public const string ReturnOfDamagedGoodsDialogView = "ReturnOfDamagedGoodsDialogView";
        public const string ReturnIncorrectItemsView = "ReturnIncorrectItemsView";
        public const string ExpectedItemsBackDialogView = "ExpectedItemsBackDialogView";
        public const string ItemLocationView = "ItemLocationView";
        /// <summary>
        /// This holds the same string as StartView, so the two names are interchangeable, and
        /// changing only one would make them point at different views.
        /// </summary>
        public const string InventoryLandingFormStartView = "InventoryLandingFormStartView";
        public const string SearchSpareForLandingView = "SearchSpareForLandingView";
        public const string LandSparesView = "LandSparesView";
        public const string CancelLandingFormView = "CancelLandingFormView";
        public const string ScrapPendingQuantityView = "ScrapPendingQuantityView";
        public const string ItemsHistoryView = "ItemsHistoryView";
        /// <summary>
        /// The dashboard name is a different string from StartView, so it is a separate target.
        /// </summary>
        public const string InventoryLandingFormDashboardView = "InventoryLandingFormDashboardView";
        public const string ManageComponentActionDialogView = "ManageComponentActionDialogView";
        public const string SupplierDetailsDialogView = "SupplierDetailsDialogView";
        public const string PrintPackagingDetailsDialogView = "PrintPackagingDetailsDialogView";

    }

}
