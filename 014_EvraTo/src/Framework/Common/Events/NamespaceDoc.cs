/*
 * Declares an empty internal class with no members in the events namespace.
 */
namespace EvraTo.Framework.Common.Events
{
    class NamespaceDoc
    {
    }
}
