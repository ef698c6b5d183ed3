/*
 * An empty, non-public class with no members in the GeneralMaintenance namespace.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.GeneralMaintenance
{
    class NamespaceDoc
    {
    }
}
