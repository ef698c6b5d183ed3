/*
 * Declares an empty class with no properties or methods.
 */
namespace EvraTo.Contracts.Custom.Inspections
{
    public class InspectionOverviewStatisticRequest
    {
    }
}
