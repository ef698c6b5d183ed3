/*
 * An empty internal class with no members in the PositionList namespace.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.PositionList {
    internal class NamespaceDoc {
    }
}
