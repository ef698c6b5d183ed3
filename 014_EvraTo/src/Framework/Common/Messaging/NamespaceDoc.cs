/*
 * Declares an empty internal class with no members or state.
 */
namespace EvraTo.Framework.Common.Messaging
{
    internal class NamespaceDoc
    {
    }
}
