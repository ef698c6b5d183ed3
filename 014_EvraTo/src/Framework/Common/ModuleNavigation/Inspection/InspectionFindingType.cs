/*
 * Finding types; All is member zero, so unset values hold All.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Inspection
{
    public enum InspectionFindingType
    {
        All,
        Deficiencies,
        Recommendations,
        Observations,
        NCR
    }
}
