/*
 * Declares no members, so an instance carries no data of its own.
 */
namespace EvraTo.Contracts.Custom.DefectManager
{
    public class DefectReportWorkOrderSummary
    {
    }
}
