/*
 * Holds an empty internal class with no members in the Icons namespace.
 */
namespace EvraTo.Framework.Common.Model.Icons
{
    class NamespaceDoc
    {
    }
}
