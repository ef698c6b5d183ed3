/*
 * Holds the string keys for the PC inventory module and one navigation member, which opens its
 * add/edit dialog with an untyped payload.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.PCInventory
{
    using EvraTo.Framework.Common.Services;

    /// <summary>
    /// Shares the name Constants with the operational risk analyzer class, so code importing both
    /// namespaces must qualify which one it means.
    /// </summary>
    public static class Constants
    {
        public const string ModuleName = "PCInventory";

        public const string ModuleIcon = "InvoiceGeometry";

        public const string StartView = "PcInventoryStartView";

        public const string AddEditPcInventoryDialogView = "AddEditPcInventoryDialogView";
    }

    public interface IPCInventoryNavigation
    {
        void AddEditPcInventoryViewNavigation(INavigationContext context, object parameter);
    }
}
