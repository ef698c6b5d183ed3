/*
 * Declares an empty internal class inside the data services namespace.
 */
namespace EvraTo.Framework.Common.DataServices
{
    class NamespaceDoc
    {
    }
}
