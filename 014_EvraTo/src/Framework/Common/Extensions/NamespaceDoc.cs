/*
 * Declares an empty internal class with no members in the extensions namespace.
 */
namespace EvraTo.Framework.Common.Extensions
{
    class NamespaceDoc
    {
    }
}
