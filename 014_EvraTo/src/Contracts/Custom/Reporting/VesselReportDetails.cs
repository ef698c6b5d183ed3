/*
 * Declares an empty report details class with no properties.
 */
namespace EvraTo.Contracts.Custom.Reporting
{
    public class VesselReportDetails
    {
    }
}
