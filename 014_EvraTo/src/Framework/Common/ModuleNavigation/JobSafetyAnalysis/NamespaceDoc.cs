/*
 * Empty internal class with no members, visible only inside its assembly.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.JobSafetyAnalysis
{
    internal class NamespaceDoc
    {
    }
}
