/*
 * Empty internal class in the InventoryLandingForm navigation namespace, with no members.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.InventoryLandingForm
{
    internal class NamespaceDoc
    {
    }
}
