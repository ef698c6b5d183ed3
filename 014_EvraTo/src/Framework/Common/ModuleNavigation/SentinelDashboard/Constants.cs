/*
 * Holds the Sentinel dashboard's module and view names, XML fragments for composing filter
 * documents, and the Red, Amber and Green colour names as plain strings. The element templates
 * carry a {0} placeholder for string.Format, and their results are placed between the root start
 * and end strings to form a single document.
 */
using System;

namespace EvraTo.Framework.Common.ModuleNavigation.SentinelDashboard
{
    public class Constants
    {
        public const String ModuleName = "SentinelDashboard";
        public const String ModuleIcon = "ShieldGeometry";
        public const string SentinelDashboardStartView = "SentinelDashboardStartView";
        public const string FleetVesselView = "FleetVesselView";
        public const string VesselRatingDetailView = "VesselRatingDetailView";
        public const string ActiveOverrideDetailsView = "ActiveOverrideDetailsView";
        public const string VesselWithActiveOverridesView = "VesselWithActiveOverridesView";
        
        public const String xmlRootStart = "<root>";
        public const String xmlRootEnd = "</root>";
        public const String xmlFleetId = "<FleetId>{0}</FleetId>";
        public const String xmlFleetManagerID = "<FleetManagerID>{0}</FleetManagerID>";

        public const String xmlOfficeId = "<OfficeId>{0}</OfficeId>";

        public const String ColorRed = "Red";
        public const String ColorAmber = "Amber";
        public const String ColorGreen = "Green";
    }
}
