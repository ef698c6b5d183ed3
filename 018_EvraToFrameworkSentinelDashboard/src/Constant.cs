/*
 * Holds fixed title strings for the Sentinel dashboard views.
 */
namespace EvraTo.Framework.SentinelDashboard
{
    public class Constant
    {
        public const string ActiveOverrideDetailsTitle = "Active Override Details";
        public const string VesselWithActiveOverridesTitle = "Vessel With Active Overrides";
    }
}
