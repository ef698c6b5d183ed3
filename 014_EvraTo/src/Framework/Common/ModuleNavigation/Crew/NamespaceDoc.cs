/*
 * Declares an empty internal class that is not visible outside its assembly.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    internal class NamespaceDoc
    {
    }
}
