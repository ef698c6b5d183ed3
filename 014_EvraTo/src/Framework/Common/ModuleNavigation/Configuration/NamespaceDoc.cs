/*
 * Empty class that exists only inside the Configuration namespace.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Configuration
{
    class NamespaceDoc
    {
    }
}
