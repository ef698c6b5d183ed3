/*
 * Declares an empty internal class with no members in this namespace.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing
{
    internal class NamespaceDoc
    {
    }
}
