/*
 * Declares an empty internal class in the marine-maintenance navigation namespace.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance
{
    class NamespaceDoc
    {
    }
}
