/*
 * Finding locations; All is member zero, so unset values hold All.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Inspection
{
    public enum InspectionFindingLocation
    {
        All,
        Internal,
        External
    }
}
