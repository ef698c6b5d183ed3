/*
 * An empty class; it declares no properties or methods.
 */
namespace EvraTo.Contracts.Custom
{
    public class InspectionsDashboardSummary
    {
    }
}
