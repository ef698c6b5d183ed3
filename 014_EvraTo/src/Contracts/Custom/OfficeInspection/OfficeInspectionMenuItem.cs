/*
 * Flat row describing one vessel inspection with its type, location, vessel details and closing
 * date.
 */
using System;

namespace EvraTo.Contracts.Custom.OfficeInspection
{
    /// <summary>
    /// The office inspection menu item returned by GetInspectionsOverviewForVesselsPaged.
    /// </summary>
    public class OfficeInspectionMenuItem
    {
        public string CompanyName { get; set; }
        /// <summary>
        /// Nullable, so an inspection with no closing date carries null here, unlike the required
        /// InspectionDate below.
        /// </summary>
        public DateTime? DateClosed { get; set; }
        public DateTime InspectionDate { get; set; }
        public string OMAId { get; set; }
        public string ActionCode { get; set; }
        public string InspectionId { get; set; }
        public string InspectionTypeId { get; set; }
        public string InspectionTypeName { get; set; }
        public bool IsRootAndDirectClauseMandatory { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Held as a string, not a number, so age comparisons need parsing first.
        /// </summary>
        public string VesselAge { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselType { get; set; }
    }
}
