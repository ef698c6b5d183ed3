/*
 * Empty internal class in the InsuranceClaim navigation namespace, holding no members.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.InsuranceClaim
{
    internal class NamespaceDoc
    {
    }
}
