/*
 * Analysis scores; Acceptable is member zero, so default values read Acceptable.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Inspection
{
    public enum InspectionAnalysisScoring
    {
        Acceptable,
        Warning,
        Inacceptable,
        Na
    }
}
