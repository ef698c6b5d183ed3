/*
 * Declares an empty internal class with no members; nothing in it runs.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Inspection
{
    internal class NamespaceDoc
    {
    }
}
