/*
 * Carries the details of one charter or cruise as a plain property bag with no logic. It holds the
 * charterer id and reference, the charter type, start and end dates plus separate CP start and end
 * dates, and the ports. It also holds wind force and swell length, head counts for passengers,
 * crew and project crew, document and order counts, and the vessel id. Most members take their
 * documentation from the matching entity type through inheritdoc.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// Dates and counts are nullable, so an unknown value stays null instead of becoming
    /// DateTime.MinValue or 0. HasDocuments is a plain bool and reads false when never set. Wind
    /// force and swell length are strings, so no numeric scale is enforced here.
    /// </summary>
    public class VoyageCharterCruiseDetail
    {
        /// <summary>
        /// Property identifying charterer id
        /// </summary>
        public string ChtId { get; set; }

        /// <inheritdoc cref="EvraTo.Model.Entity.Marine.VoyageReporting.Cruise.VoyageCharterCruiseDetail"/>
        public string CharterType { get; set; }

        /// <inheritdoc cref="EvraTo.Model.Entity.Marine.VoyageReporting.Cruise.VoyageCharterCruiseDetail"/>
        public string ChtChartererRef { get; set; }

        /// <inheritdoc cref="EvraTo.Model.Entity.Marine.VoyageReporting.Cruise.VoyageCharterCruiseDetail"/>
        public DateTime? StartDate { get; set; }

        /// <inheritdoc cref="EvraTo.Model.Entity.Marine.VoyageReporting.Cruise.VoyageCharterCruiseDetail"/>
        public DateTime? EndDate { get; set; }

        /// <inheritdoc cref="EvraTo.Model.Entity.Marine.VoyageReporting.Cruise.VoyageCharterCruiseDetail"/>
        public string WindForce { get; set; }

        /// <inheritdoc cref="EvraTo.Model.Entity.Marine.VoyageReporting.Cruise.VoyageCharterCruiseDetail"/>
        public string Company { get; set; }

        /// <inheritdoc cref="EvraTo.Model.Entity.Marine.VoyageReporting.Cruise.VoyageCharterCruiseDetail"/>
        public string FromPort { get; set; }

        /// <inheritdoc cref="EvraTo.Model.Entity.Marine.VoyageReporting.Cruise.VoyageCharterCruiseDetail"/>
        public string ToPort { get; set; }

        /// <inheritdoc cref="EvraTo.Model.Entity.Marine.VoyageReporting.Cruise.VoyageCharterCruiseDetail"/>
        public int? NumberOfPassengers { get; set; }

        /// <inheritdoc cref="EvraTo.Model.Entity.Marine.VoyageReporting.Cruise.VoyageCharterCruiseDetail"/>
        public int? NumberOfCrew { set; get; }

        /// <inheritdoc cref="EvraTo.Model.Entity.Marine.VoyageReporting.Cruise.VoyageCharterCruiseDetail"/>
        public string SwellLength { get; set; }

        /// <inheritdoc cref="EvraTo.Model.Entity.Marine.VoyageReporting.Cruise.VoyageCharterCruiseDetail"/>
        public bool HasDocuments { get; set; }

        /// <inheritdoc cref="EvraTo.Model.Entity.Marine.VoyageReporting.Cruise.VoyageCharterCruiseDetail"/>
        public int? AttachmentCount { get; set; }

        /// <inheritdoc cref="EvraTo.Model.Entity.Marine.VoyageReporting.Cruise.VoyageCharterCruiseDetail"/>
        public int? OrderCount { get; set; }

        /// <inheritdoc cref="EvraTo.Model.Entity.Marine.VoyageReporting.Cruise.VoyageCharterCruiseDetail"/>
        public int? NumberOfProjectCrew { get; set; }

        /// <inheritdoc cref="EvraTo.Model.Entity.Marine.VoyageReporting.Cruise.VoyageCharterCruiseDetail"/>
        public DateTime? CPEndDate { get; set; }

        /// <inheritdoc cref="EvraTo.Model.Entity.Marine.VoyageReporting.Cruise.VoyageCharterCruiseDetail"/>
        public DateTime? CPStartDate { get; set; }
        /// <summary>
        /// Unlike the members above it, VesselId has no inherited documentation. It is a free
        /// string, and nothing here checks that it matches a vessel.
        /// </summary>
        public string VesselId { get; set; }
    }
}
