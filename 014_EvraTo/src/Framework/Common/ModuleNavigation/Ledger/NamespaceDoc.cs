/*
 * Empty internal class with no members, visible only inside its assembly.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Ledger
{
    internal class NamespaceDoc
    {
    }
}
