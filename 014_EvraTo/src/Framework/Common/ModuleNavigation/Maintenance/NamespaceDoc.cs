/*
 * Declares an empty, internal placeholder class inside the Maintenance navigation namespace.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Maintenance
{
    class NamespaceDoc
    {
    }
}
