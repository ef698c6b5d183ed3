/*
 * Holds fixed user-facing message text for the Sentinel dashboard.
 */
namespace EvraTo.Framework.SentinelDashboard
{
    public class Messages
    {
        public const string ReportDetailsNotFound = "Report details not found.";
    }
}
