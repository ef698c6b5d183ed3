/*
 * An empty class with no members, so it carries no data.
 */
namespace EvraTo.Contracts.Custom.Inspections
{
    public class InspectionOverviewPendingClosureResponse
    {
    }
}
