/*
 * Declares an empty internal class in the design-time services namespace.
 */
namespace EvraTo.Framework.Common.Services.Design
{
    internal class NamespaceDoc { }
}
