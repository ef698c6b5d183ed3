/*
 * An empty class that defines no members at all.
 */
namespace EvraTo.Contracts.Custom.Inspections
{
    public class InspectionScheduleDetail
    {
    }
}
